using Microsoft.Rest;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using TelteNex.Models;

namespace TelteNex
{
    /// <summary>
    /// Security operations.
    /// </summary>
    public interface ISecurity
    {
        /// <summary>
        /// Calls Security/GetByUserNamePassword.
        /// </summary>
        Task<HttpOperationResponse<bool?>> GetByUserNamePasswordWithHttpMessagesAsync(string userID, string password, IList<string> roles, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/GetFirstOrDefaultTermsAndConditions.
        /// </summary>
        Task<HttpOperationResponse<string>> GetFirstOrDefaultTermsAndConditionsWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/ValidateUser.
        /// </summary>
        Task<HttpOperationResponse<bool?>> ValidateUserWithHttpMessagesAsync(string userName, string password, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/ValidateUserForApplication.
        /// </summary>
        Task<HttpOperationResponse<bool?>> ValidateUserForApplicationWithHttpMessagesAsync(string userName, string password, string apiApplicationID, bool isMobileApp, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/GetWrongWebPortalMessages.
        /// </summary>
        Task<HttpOperationResponse<IList<WrongPortalModel>>> GetWrongWebPortalMessagesWithHttpMessagesAsync(string userName, string password, string apiApplicationID, bool isMobileApp, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/GetUserSalt.
        /// </summary>
        Task<HttpOperationResponse<string>> GetUserSaltWithHttpMessagesAsync(string userName, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/ValidateSalt.
        /// </summary>
        Task<HttpOperationResponse<bool?>> ValidateSaltWithHttpMessagesAsync(string userName, string saltedPassword, string hashedPassword, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/GetUserDetails.
        /// </summary>
        Task<HttpOperationResponse<UserAPIModel>> GetUserDetailsWithHttpMessagesAsync(string userName, string password, string appID, bool isApp, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/GetContractorKey.
        /// </summary>
        Task<HttpOperationResponse<string>> GetContractorKeyWithHttpMessagesAsync(string contractorID, string appID, bool isApp, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/CreateUser.
        /// </summary>
        Task<HttpOperationResponse<string>> CreateUserWithHttpMessagesAsync(string userName, string password, string email, string surname, string phoneNumber, string accountNo, string postCode, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/CheckPaymentEmailAddress.
        /// </summary>
        Task<HttpOperationResponse<bool?>> CheckPaymentEmailAddressWithHttpMessagesAsync(string email, string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/GetAppAPICompatibilityVersion.
        /// </summary>
        Task<HttpOperationResponse<string>> GetAppAPICompatibilityVersionWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/ChangeUserPassword.
        /// </summary>
        Task<HttpOperationResponse<bool?>> ChangeUserPasswordWithHttpMessagesAsync(string userID, string oldPassword, string newPassword, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/ValidateImpersonator.
        /// </summary>
        Task<HttpOperationResponse<bool?>> ValidateImpersonatorWithHttpMessagesAsync(string userName, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/RetreiveImpersonation.
        /// </summary>
        Task<HttpOperationResponse<ImpersonatedAccount>> RetreiveImpersonationWithHttpMessagesAsync(string accountNumber, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/ValidateTermsAndConditions.
        /// </summary>
        Task<HttpOperationResponse<bool?>> ValidateTermsAndConditionsWithHttpMessagesAsync(string userName, string password, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/GetTypeUser.
        /// </summary>
        Task<HttpOperationResponse<string>> GetTypeUserWithHttpMessagesAsync(string userID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/GetUserID.
        /// </summary>
        Task<HttpOperationResponse<string>> GetUserIDWithHttpMessagesAsync(string userName, string password, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/GetUserName.
        /// </summary>
        Task<HttpOperationResponse<string>> GetUserNameWithHttpMessagesAsync(string userName, string password, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/GetUserViews.
        /// </summary>
        Task<HttpOperationResponse<IList<string>>> GetUserViewsWithHttpMessagesAsync(string userID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/GetDefaultViews.
        /// </summary>
        Task<HttpOperationResponse<string>> GetDefaultViewsWithHttpMessagesAsync(string userID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/GetWebViewNarratives.
        /// </summary>
        Task<HttpOperationResponse<string>> GetWebViewNarrativesWithHttpMessagesAsync(int webViewID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/GetInspectors.
        /// </summary>
        Task<HttpOperationResponse<IList<InspectorSummary>>> GetInspectorsWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/GetInspectorDetails.
        /// </summary>
        Task<HttpOperationResponse<InspectorSummary>> GetInspectorDetailsWithHttpMessagesAsync(string gIID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/GetWebUserAccountSettings.
        /// </summary>
        Task<HttpOperationResponse<AccountSettingsSummary>> GetWebUserAccountSettingsWithHttpMessagesAsync(string userID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/UpdateWebUserSettings.
        /// </summary>
        Task<HttpOperationResponse> UpdateWebUserSettingsWithHttpMessagesAsync(AccountSettingsSummary accountSettingsSummary, string userID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/GetAppKey.
        /// </summary>
        Task<HttpOperationResponse<string>> GetAppKeyWithHttpMessagesAsync(string appName, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/ResendEmail.
        /// </summary>
        Task<HttpOperationResponse<bool?>> ResendEmailWithHttpMessagesAsync(string userName, string emailID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/CheckForEmailAddress.
        /// </summary>
        Task<HttpOperationResponse<bool?>> CheckForEmailAddressWithHttpMessagesAsync(string email, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/GetDBStatus.
        /// </summary>
        Task<HttpOperationResponse<string>> GetDBStatusWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/GetConnectionStatus.
        /// </summary>
        Task<HttpOperationResponse<int?>> GetConnectionStatusWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/SaveAcceptedTermsAndConditions.
        /// </summary>
        Task<HttpOperationResponse> SaveAcceptedTermsAndConditionsWithHttpMessagesAsync(string userId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/LogUserAction.
        /// </summary>
        Task<HttpOperationResponse> LogUserActionWithHttpMessagesAsync(string webUserID, string logType, string logSource, string clientID, string description = default(string), bool? isImpersonator = default(bool?), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/ConnectToCompany.
        /// </summary>
        Task<HttpOperationResponse<bool?>> ConnectToCompanyWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/SendWebUserEmailAddressVerificationEmail.
        /// </summary>
        Task<HttpOperationResponse<bool?>> SendWebUserEmailAddressVerificationEmailWithHttpMessagesAsync(string webUserID, string emailAddress, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/CompleteWebUserEmailVerification.
        /// </summary>
        Task<HttpOperationResponse<bool?>> CompleteWebUserEmailVerificationWithHttpMessagesAsync(string webUserID, string verificationCode, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/IsWebUserEmailVerified.
        /// </summary>
        Task<HttpOperationResponse<bool?>> IsWebUserEmailVerifiedWithHttpMessagesAsync(string webUserID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/IsVerificationEmailSent.
        /// </summary>
        Task<HttpOperationResponse<bool?>> IsVerificationEmailSentWithHttpMessagesAsync(string webUserID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Security/UserPasswordChangeRequired.
        /// </summary>
        Task<HttpOperationResponse<bool?>> UserPasswordChangeRequiredWithHttpMessagesAsync(string webUserID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));
    }
}
