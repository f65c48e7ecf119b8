using Microsoft.Rest;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using TelteNex.Models;

namespace TelteNex
{
    /// <summary>
    /// APIClient operations.
    /// </summary>
    public interface IAPIClient
    {
        /// <summary>
        /// Calls APIClient/GetClient.
        /// </summary>
        Task<HttpOperationResponse<ClientModel>> GetClientWithHttpMessagesAsync(string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls APIClient/GetClientFromURN.
        /// </summary>
        Task<HttpOperationResponse<ClientModel>> GetClientFromURNWithHttpMessagesAsync(string accountNo, string urn, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls APIClient/GetTenantFromURN.
        /// </summary>
        Task<HttpOperationResponse<TenantSummary>> GetTenantFromURNWithHttpMessagesAsync(string accountNo, string urn, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls APIClient/GetClientbyURN.
        /// </summary>
        Task<HttpOperationResponse<ClientPaymentSummary>> GetClientbyURNWithHttpMessagesAsync(int uRN, int devNo, int propNo, string clientNo, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls APIClient/GetClientList.
        /// </summary>
        Task<HttpOperationResponse<IList<ClientModel>>> GetClientListWithHttpMessagesAsync(string userID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls APIClient/UpdateClient.
        /// </summary>
        Task<HttpOperationResponse<bool?>> UpdateClientWithHttpMessagesAsync(ClientModel client, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls APIClient/GetClients.
        /// </summary>
        Task<HttpOperationResponse<IList<ClientModel>>> GetClientsWithHttpMessagesAsync(string clientIDFrom, string clientIDTo, int cCSID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls APIClient/GetClientByAccountNo.
        /// </summary>
        Task<HttpOperationResponse<ClientModel>> GetClientByAccountNoWithHttpMessagesAsync(string accountNo, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls APIClient/GetClientsInDevelopment.
        /// </summary>
        Task<HttpOperationResponse<IList<ClientModel>>> GetClientsInDevelopmentWithHttpMessagesAsync(string userID, string devID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls APIClient/GetDebitClientsForCreditStatusAndDevelopment.
        /// </summary>
        Task<HttpOperationResponse<IList<ClientModel>>> GetDebitClientsForCreditStatusAndDevelopmentWithHttpMessagesAsync(string gDID, int statusID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls APIClient/GetClientPropertyAddress.
        /// </summary>
        Task<HttpOperationResponse<string>> GetClientPropertyAddressWithHttpMessagesAsync(string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));
    }
}
