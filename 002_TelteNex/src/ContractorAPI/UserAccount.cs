/*
 * Wraps each UserAccount endpoint of the contractor service as one method that forwards to the
 * client's SendAsync helper. Each call passes an HTTP verb, a fixed route under api/UserAccount/,
 * an optional request body and a dictionary of named arguments. GET methods send a null body and
 * put their arguments in the dictionary, or pass a null dictionary when they take none. POST
 * methods send their model as the body, and the ones that also take an adminID add only that value
 * to the dictionary. The only state is the client reference fixed at construction, which every
 * call shares; the type argument given to SendAsync decides how each response body is typed.
 */
using Microsoft.Rest;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using TelteNex.ContractorAPI.Models;

namespace TelteNex.ContractorAPI
{
    /// <summary>
    /// UserAccount operations, each one call of the client's route helper.
    /// </summary>
    public class UserAccount : IServiceOperations<ContractorAPIClient>, IUserAccount
    {
        /// <summary>
        /// Initializes a new instance of the UserAccount class.
        /// </summary>
        /// <param name='client'>
        /// Reference to the service client.
        /// </param>
        public UserAccount(ContractorAPIClient client)
        {
            // Rejecting null here means every operation below can dereference Client without a
            // check, and the private setter keeps that reference from being replaced after
            // construction.
            Client = client ?? throw new System.ArgumentNullException("client");
        }

        /// <summary>
        /// Gets a reference to the ContractorAPIClient
        /// </summary>
        public ContractorAPIClient Client { get; private set; }

        /// <inheritdoc />
        public Task<HttpOperationResponse<System.Collections.Generic.IList<UserAccountModel>>> GetAllUserAccountsWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Takes no arguments, so both the body and the dictionary are null. The response body
            // is typed as a list of UserAccountModel.
            return Client.SendAsync<System.Collections.Generic.IList<UserAccountModel>>(HttpMethod.Get, "api/UserAccount/GetAllUserAccounts", null, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<UserAccountModel>> CreateUserWithHttpMessagesAsync(UserAccountModel userAccountModel, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // POST with the model as the request body and no named arguments; the service's reply
            // is read back as a UserAccountModel.
            return Client.SendAsync<UserAccountModel>(HttpMethod.Post, "api/UserAccount/CreateUser", userAccountModel, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> CreateContractorWithHttpMessagesAsync(UserAccountModel userAccountModel, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sends the same UserAccountModel shape as CreateUser, but the reply is typed as a
            // plain string rather than a model.
            return Client.SendAsync<string>(HttpMethod.Post, "api/UserAccount/CreateContractor", userAccountModel, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> CheckEmailWithHttpMessagesAsync(string emailAddress, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // A one-entry dictionary maps "emailAddress" to the argument. The reply type bool?
            // allows null, so callers must handle a body with no value as well as true or false.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/UserAccount/CheckEmail", null, new Dictionary<string, object> { { "emailAddress", emailAddress } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> VerifyUserWithHttpMessagesAsync(string userAccountID, string verificationCode, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Both values travel in one dictionary, keyed "userAccountID" and "verificationCode".
            // If the caller passes null for either one, the key is still present with a null
            // value.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/UserAccount/VerifyUser", null, new Dictionary<string, object> { { "userAccountID", userAccountID }, { "verificationCode", verificationCode } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> ResendVerificationCodeWithHttpMessagesAsync(string userAccountID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Takes only the account id, keyed "userAccountID", and reads the reply as a nullable
            // bool.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/UserAccount/ResendVerificationCode", null, new Dictionary<string, object> { { "userAccountID", userAccountID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<ContractorModel>> UpdateContractorWithHttpMessagesAsync(ContractorModel contractorModel, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // POST carrying a ContractorModel body; the reply is deserialized as the same model
            // type that was sent.
            return Client.SendAsync<ContractorModel>(HttpMethod.Post, "api/UserAccount/UpdateContractor", contractorModel, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<UserAccountModel>> UpdateUserAccountWithHttpMessagesAsync(UserAccountModel userAccountModel, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same pattern as UpdateContractor, using UserAccountModel for both the request body
            // and the typed reply.
            return Client.SendAsync<UserAccountModel>(HttpMethod.Post, "api/UserAccount/UpdateUserAccount", userAccountModel, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> UpdateUserAccountByAdminWithHttpMessagesAsync(UserAccountModel userAccountModel, string adminID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // One of the few calls that send both a body and a named argument. The model goes in
            // the body and adminID in the dictionary, and the reply is a nullable bool.
            return Client.SendAsync<bool?>(HttpMethod.Post, "api/UserAccount/UpdateUserAccountByAdmin", userAccountModel, new Dictionary<string, object> { { "adminID", adminID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> UpdateCompanyByAdminWithHttpMessagesAsync(ContractorModel companyModel, string adminID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Mirrors UpdateUserAccountByAdmin, but the body is a ContractorModel passed in as
            // companyModel, with adminID again as the only named value.
            return Client.SendAsync<bool?>(HttpMethod.Post, "api/UserAccount/UpdateCompanyByAdmin", companyModel, new Dictionary<string, object> { { "adminID", adminID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> InviteNewUserWithHttpMessagesAsync(string email, string contractorID, string userID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Three named values, "email", "contractorID" and "userID", go in one dictionary on a
            // GET, and the reply is read as a string.
            return Client.SendAsync<string>(HttpMethod.Get, "api/UserAccount/InviteNewUser", null, new Dictionary<string, object> { { "email", email }, { "contractorID", contractorID }, { "userID", userID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public async Task<HttpOperationResponse> GetDeleteUserAccountWithHttpMessagesAsync(string userID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // SendAsync yields Task<HttpOperationResponse<object>>, which does not convert to
            // Task<HttpOperationResponse> because Task is not covariant. Awaiting unwraps it, and
            // the typed response is then returned as its non-generic base class.
            // ConfigureAwait(false) means the continuation does not need the caller's
            // synchronization context.
            return await Client.SendAsync<object>(HttpMethod.Get, "api/UserAccount/GetDeleteUserAccount", null, new Dictionary<string, object> { { "userID", userID } }, customHeaders, cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async Task<HttpOperationResponse> GetDeleteContractorWithHttpMessagesAsync(string contractorID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same await-and-upcast pattern as GetDeleteUserAccount, keyed on "contractorID"
            // instead of "userID".
            return await Client.SendAsync<object>(HttpMethod.Get, "api/UserAccount/GetDeleteContractor", null, new Dictionary<string, object> { { "contractorID", contractorID } }, customHeaders, cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> SignInWithHttpMessagesAsync(string userName, string password, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The user name and password are passed as two dictionary entries on a GET request.
            // The nullable bool reply is the only result; no user details come back from this
            // call.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/UserAccount/SignIn", null, new Dictionary<string, object> { { "userName", userName }, { "password", password } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<UserAccountModel>> GetUserDetailsWithHttpMessagesAsync(string userName, string password, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Takes the same two arguments as SignIn but types the reply as a full
            // UserAccountModel rather than a flag.
            return Client.SendAsync<UserAccountModel>(HttpMethod.Get, "api/UserAccount/GetUserDetails", null, new Dictionary<string, object> { { "userName", userName }, { "password", password } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<ContractorModel>> GetContractorDetailsFromPinWithHttpMessagesAsync(string sPin, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The pin is sent under the key "sPin", the argument's own name, so that key must stay
            // in step with what the route expects.
            return Client.SendAsync<ContractorModel>(HttpMethod.Get, "api/UserAccount/GetContractorDetailsFromPin", null, new Dictionary<string, object> { { "sPin", sPin } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<UserAccountModel>> GetUserDetailsFromIDWithHttpMessagesAsync(string userID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Looks an account up by id alone, keyed "userID", and types the reply as a single
            // UserAccountModel.
            return Client.SendAsync<UserAccountModel>(HttpMethod.Get, "api/UserAccount/GetUserDetailsFromID", null, new Dictionary<string, object> { { "userID", userID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<System.Collections.Generic.IList<UserAccountModel>>> GetUserAccountsForContractorWithHttpMessagesAsync(string contractorID, string userID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Returns a list, like GetAllUserAccounts, but narrowed by two named values:
            // "contractorID" and "userID".
            return Client.SendAsync<System.Collections.Generic.IList<UserAccountModel>>(HttpMethod.Get, "api/UserAccount/GetUserAccountsForContractor", null, new Dictionary<string, object> { { "contractorID", contractorID }, { "userID", userID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> GetCompanyCodeForContractorWithHttpMessagesAsync(string contractorID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // A single "contractorID" entry, with the reply read as a plain string.
            return Client.SendAsync<string>(HttpMethod.Get, "api/UserAccount/GetCompanyCodeForContractor", null, new Dictionary<string, object> { { "contractorID", contractorID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<ContractorModel>> GetCompanyDetailsFromSignUpCodeWithHttpMessagesAsync(string code, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The sign-up code is sent under the key "code"; the reply is typed as a
            // ContractorModel.
            return Client.SendAsync<ContractorModel>(HttpMethod.Get, "api/UserAccount/GetCompanyDetailsFromSignUpCode", null, new Dictionary<string, object> { { "code", code } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<ContractorModel>> GetCompanyDetailsByNameWithHttpMessagesAsync(string companyName, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same reply type as GetCompanyDetailsFromSignUpCode, but the lookup value is keyed
            // "companyName".
            return Client.SendAsync<ContractorModel>(HttpMethod.Get, "api/UserAccount/GetCompanyDetailsByName", null, new Dictionary<string, object> { { "companyName", companyName } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<UserAccountModel>> GetUserDetailsFromValidCookieWithHttpMessagesAsync(string userID, string cookieID, string cookieToken, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // All three values, the user id, cookie id and cookie token, are sent together in one
            // dictionary, and the reply is a UserAccountModel.
            return Client.SendAsync<UserAccountModel>(HttpMethod.Get, "api/UserAccount/GetUserDetailsFromValidCookie", null, new Dictionary<string, object> { { "userID", userID }, { "cookieID", cookieID }, { "cookieToken", cookieToken } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> CreateAutoLoginCookieWithHttpMessagesAsync(string userAccountID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Keyed by "userAccountID"; the reply is a string.
            return Client.SendAsync<string>(HttpMethod.Get, "api/UserAccount/CreateAutoLoginCookie", null, new Dictionary<string, object> { { "userAccountID", userAccountID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> UpdateAutoLoginCookieWithHttpMessagesAsync(string cookieID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Unlike CreateAutoLoginCookie, this call is keyed by "cookieID" rather than by an
            // account id, and it also replies with a string.
            return Client.SendAsync<string>(HttpMethod.Get, "api/UserAccount/UpdateAutoLoginCookie", null, new Dictionary<string, object> { { "cookieID", cookieID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> VerifyAutoLoginCookieWithHttpMessagesAsync(string cookie, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sends the whole cookie value under the key "cookie" and reads back a string.
            return Client.SendAsync<string>(HttpMethod.Get, "api/UserAccount/VerifyAutoLoginCookie", null, new Dictionary<string, object> { { "cookie", cookie } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public async Task<HttpOperationResponse> GetDeleteAutoLoginCookieWithHttpMessagesAsync(string userID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same await-and-upcast pattern as GetDeleteUserAccount, so only the untyped base
            // response reaches the caller.
            return await Client.SendAsync<object>(HttpMethod.Get, "api/UserAccount/GetDeleteAutoLoginCookie", null, new Dictionary<string, object> { { "userID", userID } }, customHeaders, cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<int?>> GetAdminBadgesWithHttpMessagesAsync(string userAccountID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The reply is typed int?, the only integer result in this class; a null body is
            // possible by type.
            return Client.SendAsync<int?>(HttpMethod.Get, "api/UserAccount/GetAdminBadges", null, new Dictionary<string, object> { { "userAccountID", userAccountID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> DeactivateAccountWithHttpMessagesAsync(UserAccountModel userAccountModel, string adminID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // POST with the model as the body and adminID as the one named value; the reply is a
            // nullable bool.
            return Client.SendAsync<bool?>(HttpMethod.Post, "api/UserAccount/DeactivateAccount", userAccountModel, new Dictionary<string, object> { { "adminID", adminID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> ReactivateAccountWithHttpMessagesAsync(UserAccountModel userAccountModel, string adminID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same shape as DeactivateAccount, differing only in route.
            return Client.SendAsync<bool?>(HttpMethod.Post, "api/UserAccount/ReactivateAccount", userAccountModel, new Dictionary<string, object> { { "adminID", adminID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<RedirectFlow>> CreateRedirectFlowWithHttpMessagesAsync(string userID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Keyed by "userID", with the reply deserialized into a RedirectFlow model.
            return Client.SendAsync<RedirectFlow>(HttpMethod.Get, "api/UserAccount/CreateRedirectFlow", null, new Dictionary<string, object> { { "userID", userID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> CompleteRedirectFlowWithHttpMessagesAsync(string userID, string redirectFlowID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Takes both the user id and the redirect flow id, so a caller must keep the id
            // returned on the RedirectFlow from CreateRedirectFlow in order to supply it here.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/UserAccount/CompleteRedirectFlow", null, new Dictionary<string, object> { { "userID", userID }, { "redirectFlowID", redirectFlowID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<UserAccountModel>> GetUserDetailsFromRedirectFlowWithHttpMessagesAsync(string redirectFlowID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Looks up an account using only the redirect flow id and reads it back as a
            // UserAccountModel.
            return Client.SendAsync<UserAccountModel>(HttpMethod.Get, "api/UserAccount/GetUserDetailsFromRedirectFlow", null, new Dictionary<string, object> { { "redirectFlowID", redirectFlowID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<System.DateTime?>> GetPaidUpUntilWithHttpMessagesAsync(string contractorID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The reply type System.DateTime? allows null, so callers must handle a body with no
            // value.
            return Client.SendAsync<System.DateTime?>(HttpMethod.Get, "api/UserAccount/GetPaidUpUntil", null, new Dictionary<string, object> { { "contractorID", contractorID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> UploadContractorLogoWithHttpMessagesAsync(UploadLogoModel logo, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // POST with an UploadLogoModel as the body and no named values; the reply is a
            // nullable bool.
            return Client.SendAsync<bool?>(HttpMethod.Post, "api/UserAccount/UploadContractorLogo", logo, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> GetContractorLogoWithHttpMessagesAsync(string contractorID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The logo comes back typed as a string, keyed by "contractorID".
            return Client.SendAsync<string>(HttpMethod.Get, "api/UserAccount/GetContractorLogo", null, new Dictionary<string, object> { { "contractorID", contractorID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> GenerateInvoiceWithHttpMessagesAsync(GeneratedInvoiceModel invoice, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // POST with a GeneratedInvoiceModel body, with the reply read as a string.
            return Client.SendAsync<string>(HttpMethod.Post, "api/UserAccount/GenerateInvoice", invoice, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> DownloadGeneratedInvoiceWithHttpMessagesAsync(string invoiceID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Takes the invoice id under the key "invoiceID", and the download is typed as a
            // string.
            return Client.SendAsync<string>(HttpMethod.Get, "api/UserAccount/DownloadGeneratedInvoice", null, new Dictionary<string, object> { { "invoiceID", invoiceID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<GeneratedInvoiceModel>> GetInvoiceWithHttpMessagesAsync(string contractorID, string companyID, string orderID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Three named values, "contractorID", "companyID" and "orderID", select the invoice,
            // and the reply is a GeneratedInvoiceModel.
            return Client.SendAsync<GeneratedInvoiceModel>(HttpMethod.Get, "api/UserAccount/GetInvoice", null, new Dictionary<string, object> { { "contractorID", contractorID }, { "companyID", companyID }, { "orderID", orderID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<System.Collections.Generic.IList<ItemDescription>>> GetDescriptionListWithHttpMessagesAsync(string contractorID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Keyed by "contractorID", with the reply read as a list of ItemDescription.
            return Client.SendAsync<System.Collections.Generic.IList<ItemDescription>>(HttpMethod.Get, "api/UserAccount/GetDescriptionList", null, new Dictionary<string, object> { { "contractorID", contractorID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<double?>> GetVATRateWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Like GetAllUserAccounts it takes no arguments, so both body and dictionary are null;
            // the reply is typed double?.
            return Client.SendAsync<double?>(HttpMethod.Get, "api/UserAccount/GetVATRate", null, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> GenerateQuoteWithHttpMessagesAsync(GeneratedQuoteModel quote, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The quote counterpart of GenerateInvoice: a POST with a GeneratedQuoteModel body and
            // a string reply.
            return Client.SendAsync<string>(HttpMethod.Post, "api/UserAccount/GenerateQuote", quote, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> DownloadGeneratedQuoteWithHttpMessagesAsync(string quoteID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Mirrors DownloadGeneratedInvoice, keyed by "quoteID".
            return Client.SendAsync<string>(HttpMethod.Get, "api/UserAccount/DownloadGeneratedQuote", null, new Dictionary<string, object> { { "quoteID", quoteID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<GeneratedQuoteModel>> GetQuoteWithHttpMessagesAsync(string contractorID, string companyID, string estimateRequestID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Mirrors GetInvoice, except the third named value is "estimateRequestID" and the
            // reply is a GeneratedQuoteModel.
            return Client.SendAsync<GeneratedQuoteModel>(HttpMethod.Get, "api/UserAccount/GetQuote", null, new Dictionary<string, object> { { "contractorID", contractorID }, { "companyID", companyID }, { "estimateRequestID", estimateRequestID } }, customHeaders, cancellationToken);
        }
    }
}
