using Microsoft.Rest;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using TelteNex.ContractorAPI.Models;

namespace TelteNex.ContractorAPI
{
    /// <summary>
    /// UserAccount operations.
    /// </summary>
    public interface IUserAccount
    {
        /// <summary>
        /// Calls UserAccount/GetAllUserAccounts.
        /// </summary>
        Task<HttpOperationResponse<System.Collections.Generic.IList<UserAccountModel>>> GetAllUserAccountsWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/CreateUser.
        /// </summary>
        Task<HttpOperationResponse<UserAccountModel>> CreateUserWithHttpMessagesAsync(UserAccountModel userAccountModel, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/CreateContractor.
        /// </summary>
        Task<HttpOperationResponse<string>> CreateContractorWithHttpMessagesAsync(UserAccountModel userAccountModel, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/CheckEmail.
        /// </summary>
        Task<HttpOperationResponse<bool?>> CheckEmailWithHttpMessagesAsync(string emailAddress, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/VerifyUser.
        /// </summary>
        Task<HttpOperationResponse<bool?>> VerifyUserWithHttpMessagesAsync(string userAccountID, string verificationCode, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/ResendVerificationCode.
        /// </summary>
        Task<HttpOperationResponse<bool?>> ResendVerificationCodeWithHttpMessagesAsync(string userAccountID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/UpdateContractor.
        /// </summary>
        Task<HttpOperationResponse<ContractorModel>> UpdateContractorWithHttpMessagesAsync(ContractorModel contractorModel, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/UpdateUserAccount.
        /// </summary>
        Task<HttpOperationResponse<UserAccountModel>> UpdateUserAccountWithHttpMessagesAsync(UserAccountModel userAccountModel, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/UpdateUserAccountByAdmin.
        /// </summary>
        Task<HttpOperationResponse<bool?>> UpdateUserAccountByAdminWithHttpMessagesAsync(UserAccountModel userAccountModel, string adminID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/UpdateCompanyByAdmin.
        /// </summary>
        Task<HttpOperationResponse<bool?>> UpdateCompanyByAdminWithHttpMessagesAsync(ContractorModel companyModel, string adminID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/InviteNewUser.
        /// </summary>
        Task<HttpOperationResponse<string>> InviteNewUserWithHttpMessagesAsync(string email, string contractorID, string userID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/GetDeleteUserAccount.
        /// </summary>
        Task<HttpOperationResponse> GetDeleteUserAccountWithHttpMessagesAsync(string userID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/GetDeleteContractor.
        /// </summary>
        Task<HttpOperationResponse> GetDeleteContractorWithHttpMessagesAsync(string contractorID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/SignIn.
        /// </summary>
        Task<HttpOperationResponse<bool?>> SignInWithHttpMessagesAsync(string userName, string password, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/GetUserDetails.
        /// </summary>
        Task<HttpOperationResponse<UserAccountModel>> GetUserDetailsWithHttpMessagesAsync(string userName, string password, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/GetContractorDetailsFromPin.
        /// </summary>
        Task<HttpOperationResponse<ContractorModel>> GetContractorDetailsFromPinWithHttpMessagesAsync(string sPin, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/GetUserDetailsFromID.
        /// </summary>
        Task<HttpOperationResponse<UserAccountModel>> GetUserDetailsFromIDWithHttpMessagesAsync(string userID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/GetUserAccountsForContractor.
        /// </summary>
        Task<HttpOperationResponse<System.Collections.Generic.IList<UserAccountModel>>> GetUserAccountsForContractorWithHttpMessagesAsync(string contractorID, string userID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/GetCompanyCodeForContractor.
        /// </summary>
        Task<HttpOperationResponse<string>> GetCompanyCodeForContractorWithHttpMessagesAsync(string contractorID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/GetCompanyDetailsFromSignUpCode.
        /// </summary>
        Task<HttpOperationResponse<ContractorModel>> GetCompanyDetailsFromSignUpCodeWithHttpMessagesAsync(string code, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/GetCompanyDetailsByName.
        /// </summary>
        Task<HttpOperationResponse<ContractorModel>> GetCompanyDetailsByNameWithHttpMessagesAsync(string companyName, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/GetUserDetailsFromValidCookie.
        /// </summary>
        Task<HttpOperationResponse<UserAccountModel>> GetUserDetailsFromValidCookieWithHttpMessagesAsync(string userID, string cookieID, string cookieToken, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/CreateAutoLoginCookie.
        /// </summary>
        Task<HttpOperationResponse<string>> CreateAutoLoginCookieWithHttpMessagesAsync(string userAccountID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/UpdateAutoLoginCookie.
        /// </summary>
        Task<HttpOperationResponse<string>> UpdateAutoLoginCookieWithHttpMessagesAsync(string cookieID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/VerifyAutoLoginCookie.
        /// </summary>
        Task<HttpOperationResponse<string>> VerifyAutoLoginCookieWithHttpMessagesAsync(string cookie, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/GetDeleteAutoLoginCookie.
        /// </summary>
        Task<HttpOperationResponse> GetDeleteAutoLoginCookieWithHttpMessagesAsync(string userID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/GetAdminBadges.
        /// </summary>
        Task<HttpOperationResponse<int?>> GetAdminBadgesWithHttpMessagesAsync(string userAccountID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/DeactivateAccount.
        /// </summary>
        Task<HttpOperationResponse<bool?>> DeactivateAccountWithHttpMessagesAsync(UserAccountModel userAccountModel, string adminID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/ReactivateAccount.
        /// </summary>
        Task<HttpOperationResponse<bool?>> ReactivateAccountWithHttpMessagesAsync(UserAccountModel userAccountModel, string adminID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/CreateRedirectFlow.
        /// </summary>
        Task<HttpOperationResponse<RedirectFlow>> CreateRedirectFlowWithHttpMessagesAsync(string userID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/CompleteRedirectFlow.
        /// </summary>
        Task<HttpOperationResponse<bool?>> CompleteRedirectFlowWithHttpMessagesAsync(string userID, string redirectFlowID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/GetUserDetailsFromRedirectFlow.
        /// </summary>
        Task<HttpOperationResponse<UserAccountModel>> GetUserDetailsFromRedirectFlowWithHttpMessagesAsync(string redirectFlowID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/GetPaidUpUntil.
        /// </summary>
        Task<HttpOperationResponse<System.DateTime?>> GetPaidUpUntilWithHttpMessagesAsync(string contractorID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/UploadContractorLogo.
        /// </summary>
        Task<HttpOperationResponse<bool?>> UploadContractorLogoWithHttpMessagesAsync(UploadLogoModel logo, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/GetContractorLogo.
        /// </summary>
        Task<HttpOperationResponse<string>> GetContractorLogoWithHttpMessagesAsync(string contractorID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/GenerateInvoice.
        /// </summary>
        Task<HttpOperationResponse<string>> GenerateInvoiceWithHttpMessagesAsync(GeneratedInvoiceModel invoice, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/DownloadGeneratedInvoice.
        /// </summary>
        Task<HttpOperationResponse<string>> DownloadGeneratedInvoiceWithHttpMessagesAsync(string invoiceID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/GetInvoice.
        /// </summary>
        Task<HttpOperationResponse<GeneratedInvoiceModel>> GetInvoiceWithHttpMessagesAsync(string contractorID, string companyID, string orderID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/GetDescriptionList.
        /// </summary>
        Task<HttpOperationResponse<System.Collections.Generic.IList<ItemDescription>>> GetDescriptionListWithHttpMessagesAsync(string contractorID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/GetVATRate.
        /// </summary>
        Task<HttpOperationResponse<double?>> GetVATRateWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/GenerateQuote.
        /// </summary>
        Task<HttpOperationResponse<string>> GenerateQuoteWithHttpMessagesAsync(GeneratedQuoteModel quote, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/DownloadGeneratedQuote.
        /// </summary>
        Task<HttpOperationResponse<string>> DownloadGeneratedQuoteWithHttpMessagesAsync(string quoteID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls UserAccount/GetQuote.
        /// </summary>
        Task<HttpOperationResponse<GeneratedQuoteModel>> GetQuoteWithHttpMessagesAsync(string contractorID, string companyID, string estimateRequestID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));
    }
}
