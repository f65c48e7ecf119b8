using Microsoft.Rest;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using TelteNex.Models;

namespace TelteNex
{
    /// <summary>
    /// Property operations.
    /// </summary>
    public interface IProperty
    {
        /// <summary>
        /// Calls Property/GetWelcomeMessage.
        /// </summary>
        Task<HttpOperationResponse<string>> GetWelcomeMessageWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Property/GetPropertyDetails.
        /// </summary>
        Task<HttpOperationResponse<TelteNex.Models.PropertyModel>> GetPropertyDetailsWithHttpMessagesAsync(string userID, string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Property/GetPropertyCount.
        /// </summary>
        Task<HttpOperationResponse<int?>> GetPropertyCountWithHttpMessagesAsync(string userID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Property/GetPropertyList.
        /// </summary>
        Task<HttpOperationResponse<IList<TelteNex.Models.PropertyModel>>> GetPropertyListWithHttpMessagesAsync(string userID, string apiApplicationID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Property/GetPropertyListWithBalance.
        /// </summary>
        Task<HttpOperationResponse<IList<TelteNex.Models.PropertyModelWithBalances>>> GetPropertyListWithBalanceWithHttpMessagesAsync(string userID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Property/GetPropertyListWithBalanceForApplication.
        /// </summary>
        Task<HttpOperationResponse<IList<TelteNex.Models.PropertyModelWithBalances>>> GetPropertyListWithBalanceForApplicationWithHttpMessagesAsync(string userID, string apiApplicationID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Property/CheckProperty.
        /// </summary>
        Task<HttpOperationResponse<bool?>> CheckPropertyWithHttpMessagesAsync(string clientAccountNo, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Property/ClientAlreadyHasWebUser.
        /// </summary>
        Task<HttpOperationResponse<bool?>> ClientAlreadyHasWebUserWithHttpMessagesAsync(string clientAccountNo, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Property/AddProperty.
        /// </summary>
        Task<HttpOperationResponse<bool?>> AddPropertyWithHttpMessagesAsync(string userID, string clientAccountNo, string address, string postcode, string apiApplicationID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Property/ActivateProperty.
        /// </summary>
        Task<HttpOperationResponse<bool?>> ActivatePropertyWithHttpMessagesAsync(string userID, string clientID, string authorisationCode, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Property/GetCheckForExistingClient.
        /// </summary>
        Task<HttpOperationResponse<string>> GetCheckForExistingClientWithHttpMessagesAsync(string userName, string userEmail, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Property/UpdateProperty.
        /// </summary>
        Task<HttpOperationResponse<bool?>> UpdatePropertyWithHttpMessagesAsync(string userID, TelteNex.Models.PropertyModel propertyDetails, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Property/UsingPaperlessBilling.
        /// </summary>
        Task<HttpOperationResponse<bool?>> UsingPaperlessBillingWithHttpMessagesAsync(string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Property/SetPaperlessBilling.
        /// </summary>
        Task<HttpOperationResponse<bool?>> SetPaperlessBillingWithHttpMessagesAsync(string webUserID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));
    }
}
