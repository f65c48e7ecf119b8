/*
 * Wraps the Security routes of the service for callers that hold an SYRELINRestAPI. Each operation
 * method hands exactly one call to the client's SendAsync with the HTTP verb, a route under
 * api/Security, an optional body, a dictionary of named values built from its arguments, the
 * caller's custom headers and the cancellation token. No operation method checks, converts or
 * caches anything, so these arguments alone fix each request, and the typed result comes straight
 * from SendAsync. The only shared state is the Client reference set in the constructor. Most
 * routes are GET with no body; two are POST, and three return an untyped response by awaiting
 * SendAsync<object>.
 */
using Microsoft.Rest;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using TelteNex.Models;
using TelteNex;

namespace TelteNex.Operations
{
    /// <summary>
    /// Security operations, each one call of the client's route helper.
    /// </summary>
    public class Security : IServiceOperations<SYRELINRestAPI>, ISecurity
    {
        /// <summary>
        /// Initializes a new instance of the Security class.
        /// </summary>
        /// <param name='client'>
        /// Reference to the service client.
        /// </param>
        public Security(SYRELINRestAPI client)
        {
            // A null client fails construction here with an ArgumentNullException naming client.
            // Client has a private setter that only this constructor uses, so every operation
            // below can use it without its own null check and always works through the same
            // client.
            Client = client ?? throw new System.ArgumentNullException("client");
        }

        /// <summary>
        /// Gets a reference to the SYRELINRestAPI
        /// </summary>
        public SYRELINRestAPI Client { get; private set; }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> GetByUserNamePasswordWithHttpMessagesAsync(string userID, string password, IList<string> roles, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Unlike the GET routes, roles travels as the body of a POST while userID and password
            // go in the named-value dictionary. A null or empty roles list is handed to SendAsync
            // as it is, because nothing here inspects it.
            return Client.SendAsync<bool?>(HttpMethod.Post, "api/Security/GetByUserNamePassword", roles, new Dictionary<string, object> { { "userID", userID }, { "password", password } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> GetFirstOrDefaultTermsAndConditionsWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Takes no arguments, so both the body and the named-value dictionary are passed as
            // null. Only the custom headers and the cancellation token can change from one call to
            // the next.
            return Client.SendAsync<string>(HttpMethod.Get, "api/Security/GetFirstOrDefaultTermsAndConditions", null, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> ValidateUserWithHttpMessagesAsync(string userName, string password, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // userName and password go into the dictionary unchecked. A null string is stored as a
            // null value rather than left out, so SendAsync decides how a missing credential is
            // handled.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/Security/ValidateUser", null, new Dictionary<string, object> { { "userName", userName }, { "password", password } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> ValidateUserForApplicationWithHttpMessagesAsync(string userName, string password, string apiApplicationID, bool isMobileApp, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // isMobileApp is a non-nullable bool boxed into the object dictionary, so it is always
            // present with true or false. The string entries may still hold null.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/Security/ValidateUserForApplication", null, new Dictionary<string, object> { { "userName", userName }, { "password", password }, { "apiApplicationID", apiApplicationID }, { "isMobileApp", isMobileApp } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<WrongPortalModel>>> GetWrongWebPortalMessagesWithHttpMessagesAsync(string userName, string password, string apiApplicationID, bool isMobileApp, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sends the same four named values as ValidateUserForApplication to a different route
            // and types the result as a list of WrongPortalModel. The caller gets the whole
            // HttpOperationResponse, so the list is read from its Body.
            return Client.SendAsync<IList<WrongPortalModel>>(HttpMethod.Get, "api/Security/GetWrongWebPortalMessages", null, new Dictionary<string, object> { { "userName", userName }, { "password", password }, { "apiApplicationID", apiApplicationID }, { "isMobileApp", isMobileApp } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> GetUserSaltWithHttpMessagesAsync(string userName, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The dictionary has a single key, userName. The result is typed as string, so
            // whatever SendAsync produces becomes Body with no further parsing here.
            return Client.SendAsync<string>(HttpMethod.Get, "api/Security/GetUserSalt", null, new Dictionary<string, object> { { "userName", userName } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> ValidateSaltWithHttpMessagesAsync(string userName, string saltedPassword, string hashedPassword, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // userName, saltedPassword and hashedPassword are passed under those exact key
            // strings. The keys are written out by hand rather than taken from the parameter
            // names, so renaming a key here changes the name SendAsync receives.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/Security/ValidateSalt", null, new Dictionary<string, object> { { "userName", userName }, { "saltedPassword", saltedPassword }, { "hashedPassword", hashedPassword } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<UserAPIModel>> GetUserDetailsWithHttpMessagesAsync(string userName, string password, string appID, bool isApp, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The keys here are appID and isApp, not the apiApplicationID and isMobileApp used by
            // the validation routes, even though the arguments have the same shape. Copying a
            // dictionary from one method to another would therefore change the names that are
            // sent.
            return Client.SendAsync<UserAPIModel>(HttpMethod.Get, "api/Security/GetUserDetails", null, new Dictionary<string, object> { { "userName", userName }, { "password", password }, { "appID", appID }, { "isApp", isApp } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> GetContractorKeyWithHttpMessagesAsync(string contractorID, string appID, bool isApp, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // contractorID, appID and isApp make up the dictionary. As in GetUserDetails, isApp is
            // boxed, so it is never missing from the dictionary.
            return Client.SendAsync<string>(HttpMethod.Get, "api/Security/GetContractorKey", null, new Dictionary<string, object> { { "contractorID", contractorID }, { "appID", appID }, { "isApp", isApp } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> CreateUserWithHttpMessagesAsync(string userName, string password, string email, string surname, string phoneNumber, string accountNo, string postCode, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // All seven registration values go through the named-value dictionary with no body. A
            // collection initializer calls Add for each entry, and a repeated key would throw
            // ArgumentException at run time, so every key here must stay distinct.
            return Client.SendAsync<string>(HttpMethod.Get, "api/Security/CreateUser", null, new Dictionary<string, object> { { "userName", userName }, { "password", password }, { "email", email }, { "surname", surname }, { "phoneNumber", phoneNumber }, { "accountNo", accountNo }, { "postCode", postCode } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> CheckPaymentEmailAddressWithHttpMessagesAsync(string email, string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Pairs email with clientID. The Body is a nullable bool, passed through unchanged.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/Security/CheckPaymentEmailAddress", null, new Dictionary<string, object> { { "email", email }, { "clientID", clientID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> GetAppAPICompatibilityVersionWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Like the other parameterless routes, this passes null for both the body and the
            // dictionary.
            return Client.SendAsync<string>(HttpMethod.Get, "api/Security/GetAppAPICompatibilityVersion", null, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> ChangeUserPasswordWithHttpMessagesAsync(string userID, string oldPassword, string newPassword, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // userID, oldPassword and newPassword go in the dictionary. The task is returned
            // without an async wrapper, so any exception SendAsync throws before it returns its
            // task surfaces directly from this call rather than from the task.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/Security/ChangeUserPassword", null, new Dictionary<string, object> { { "userID", userID }, { "oldPassword", oldPassword }, { "newPassword", newPassword } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> ValidateImpersonatorWithHttpMessagesAsync(string userName, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The only named value is userName, and the bool? Body comes back as SendAsync gives
            // it.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/Security/ValidateImpersonator", null, new Dictionary<string, object> { { "userName", userName } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<ImpersonatedAccount>> RetreiveImpersonationWithHttpMessagesAsync(string accountNumber, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // accountNumber is the only named value. The response Body is typed as
            // ImpersonatedAccount.
            return Client.SendAsync<ImpersonatedAccount>(HttpMethod.Get, "api/Security/RetreiveImpersonation", null, new Dictionary<string, object> { { "accountNumber", accountNumber } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> ValidateTermsAndConditionsWithHttpMessagesAsync(string userName, string password, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sends the same userName and password pair as ValidateUser, but to the
            // terms-and-conditions route.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/Security/ValidateTermsAndConditions", null, new Dictionary<string, object> { { "userName", userName }, { "password", password } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> GetTypeUserWithHttpMessagesAsync(string userID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The dictionary is keyed by userID, and the result comes back as a plain string Body.
            return Client.SendAsync<string>(HttpMethod.Get, "api/Security/GetTypeUser", null, new Dictionary<string, object> { { "userID", userID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> GetUserIDWithHttpMessagesAsync(string userName, string password, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // GetUserID and GetUserName build identical dictionaries from userName and password.
            // They differ only in the route and in which string comes back.
            return Client.SendAsync<string>(HttpMethod.Get, "api/Security/GetUserID", null, new Dictionary<string, object> { { "userName", userName }, { "password", password } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> GetUserNameWithHttpMessagesAsync(string userName, string password, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Has the same request shape as GetUserID above; only the route segment differs.
            return Client.SendAsync<string>(HttpMethod.Get, "api/Security/GetUserName", null, new Dictionary<string, object> { { "userName", userName }, { "password", password } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<string>>> GetUserViewsWithHttpMessagesAsync(string userID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The Body is typed IList<string>. This is the only Security call here whose result is
            // a list of plain strings.
            return Client.SendAsync<IList<string>>(HttpMethod.Get, "api/Security/GetUserViews", null, new Dictionary<string, object> { { "userID", userID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> GetDefaultViewsWithHttpMessagesAsync(string userID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Uses the same single userID key as GetUserViews, but the result is one string
            // instead of a list.
            return Client.SendAsync<string>(HttpMethod.Get, "api/Security/GetDefaultViews", null, new Dictionary<string, object> { { "userID", userID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> GetWebViewNarrativesWithHttpMessagesAsync(int webViewID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // webViewID is an int boxed into the object dictionary. Because it is non-nullable, it
            // is always present, and a caller passing 0 stores 0.
            return Client.SendAsync<string>(HttpMethod.Get, "api/Security/GetWebViewNarratives", null, new Dictionary<string, object> { { "webViewID", webViewID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<InspectorSummary>>> GetInspectorsWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Takes no arguments beyond headers and the token. The Body is a list of
            // InspectorSummary items.
            return Client.SendAsync<IList<InspectorSummary>>(HttpMethod.Get, "api/Security/GetInspectors", null, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<InspectorSummary>> GetInspectorDetailsWithHttpMessagesAsync(string gIID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // gIID is stored under the key gIID, with exactly the parameter's mixed case.
            return Client.SendAsync<InspectorSummary>(HttpMethod.Get, "api/Security/GetInspectorDetails", null, new Dictionary<string, object> { { "gIID", gIID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<AccountSettingsSummary>> GetWebUserAccountSettingsWithHttpMessagesAsync(string userID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Fetches an AccountSettingsSummary for a userID. That type is also what
            // UpdateWebUserSettings sends as its request body.
            return Client.SendAsync<AccountSettingsSummary>(HttpMethod.Get, "api/Security/GetWebUserAccountSettings", null, new Dictionary<string, object> { { "userID", userID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public async Task<HttpOperationResponse> UpdateWebUserSettingsWithHttpMessagesAsync(AccountSettingsSummary accountSettingsSummary, string userID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // This is the second POST: accountSettingsSummary goes as the body and userID goes in
            // the dictionary. The method awaits SendAsync<object> because
            // Task<HttpOperationResponse<object>> does not convert to Task<HttpOperationResponse>,
            // while the awaited HttpOperationResponse<object> does convert to its non-generic base
            // type. ConfigureAwait(false) keeps the continuation off any captured synchronization
            // context.
            return await Client.SendAsync<object>(HttpMethod.Post, "api/Security/UpdateWebUserSettings", accountSettingsSummary, new Dictionary<string, object> { { "userID", userID } }, customHeaders, cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> GetAppKeyWithHttpMessagesAsync(string appName, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The single appName value goes in the dictionary, and the result is a string Body.
            return Client.SendAsync<string>(HttpMethod.Get, "api/Security/GetAppKey", null, new Dictionary<string, object> { { "appName", appName } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> ResendEmailWithHttpMessagesAsync(string userName, string emailID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // userName and emailID are both passed as strings with no parsing. emailID is not
            // converted to a number here.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/Security/ResendEmail", null, new Dictionary<string, object> { { "userName", userName }, { "emailID", emailID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> CheckForEmailAddressWithHttpMessagesAsync(string email, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sends one email value. CheckPaymentEmailAddress, by contrast, also sends a clientID.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/Security/CheckForEmailAddress", null, new Dictionary<string, object> { { "email", email } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> GetDBStatusWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // A parameterless call that returns a string Body; it passes null for both the body
            // and the dictionary.
            return Client.SendAsync<string>(HttpMethod.Get, "api/Security/GetDBStatus", null, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<int?>> GetConnectionStatusWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // This is the only route in this class whose Body is typed int?. It passes null for
            // both the body and the dictionary.
            return Client.SendAsync<int?>(HttpMethod.Get, "api/Security/GetConnectionStatus", null, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public async Task<HttpOperationResponse> SaveAcceptedTermsAndConditionsWithHttpMessagesAsync(string userId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Untyped like UpdateWebUserSettings, so it awaits SendAsync<object> for the same
            // conversion. The key here is userId with a lower-case d, unlike the userID keys
            // elsewhere, and that exact string is what is passed on.
            return await Client.SendAsync<object>(HttpMethod.Get, "api/Security/SaveAcceptedTermsAndConditions", null, new Dictionary<string, object> { { "userId", userId } }, customHeaders, cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async Task<HttpOperationResponse> LogUserActionWithHttpMessagesAsync(string webUserID, string logType, string logSource, string clientID, string description, bool? isImpersonator, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Six values make up the dictionary. isImpersonator is bool?, so unlike the
            // non-nullable flags elsewhere it can be stored as a null value. The awaited response
            // is returned as its non-generic base type.
            return await Client.SendAsync<object>(HttpMethod.Get, "api/Security/LogUserAction", null, new Dictionary<string, object> { { "webUserID", webUserID }, { "logType", logType }, { "logSource", logSource }, { "clientID", clientID }, { "description", description }, { "isImpersonator", isImpersonator } }, customHeaders, cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> ConnectToCompanyWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Has no inputs beyond headers and the token, so the body and the dictionary are both
            // null.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/Security/ConnectToCompany", null, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> SendWebUserEmailAddressVerificationEmailWithHttpMessagesAsync(string webUserID, string emailAddress, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // webUserID and emailAddress are sent together, and the result is a bool? Body.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/Security/SendWebUserEmailAddressVerificationEmail", null, new Dictionary<string, object> { { "webUserID", webUserID }, { "emailAddress", emailAddress } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> CompleteWebUserEmailVerificationWithHttpMessagesAsync(string webUserID, string verificationCode, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Carries webUserID and verificationCode, the latter under that exact key string.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/Security/CompleteWebUserEmailVerification", null, new Dictionary<string, object> { { "webUserID", webUserID }, { "verificationCode", verificationCode } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> IsWebUserEmailVerifiedWithHttpMessagesAsync(string webUserID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The only named value is webUserID, and the bool? Body is returned unchanged.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/Security/IsWebUserEmailVerified", null, new Dictionary<string, object> { { "webUserID", webUserID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> IsVerificationEmailSentWithHttpMessagesAsync(string webUserID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Has the same single-key request shape as IsWebUserEmailVerified, but goes to a
            // different route.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/Security/IsVerificationEmailSent", null, new Dictionary<string, object> { { "webUserID", webUserID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> UserPasswordChangeRequiredWithHttpMessagesAsync(string webUserID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Has the same webUserID-only dictionary as the two routes above. The bool? result
            // arrives in Body.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/Security/UserPasswordChangeRequired", null, new Dictionary<string, object> { { "webUserID", webUserID } }, customHeaders, cancellationToken);
        }
    }
}
