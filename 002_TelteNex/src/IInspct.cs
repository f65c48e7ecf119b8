using Microsoft.Rest;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using TelteNex.Models;

namespace TelteNex
{
    /// <summary>
    /// Inspct operations.
    /// </summary>
    public interface IInspct
    {
        /// <summary>
        /// Calls Inspct/GetUserDocumentInTrayDirectory.
        /// </summary>
        Task<HttpOperationResponse<string>> GetUserDocumentInTrayDirectoryWithHttpMessagesAsync(string userID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Inspct/CheckSYRELINUserExists.
        /// </summary>
        Task<HttpOperationResponse<InspctUserModel>> CheckSYRELINUserExistsWithHttpMessagesAsync(string username, string password, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Inspct/GetSYRELINUsers.
        /// </summary>
        Task<HttpOperationResponse<IList<InspctUserModel>>> GetSYRELINUsersWithHttpMessagesAsync(bool includeDeleted, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Inspct/SyncDevelopmentsToInspctWebApi.
        /// </summary>
        Task<HttpOperationResponse<IList<InspctDevelopmentModel>>> SyncDevelopmentsToInspctWebApiWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Inspct/SyncPDFInspectionToSYRELIN.
        /// </summary>
        Task<HttpOperationResponse<InspctPdfReturnModel>> SyncPDFInspectionToSYRELINWithHttpMessagesAsync(InspctDataChunk data, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Inspct/InTrayModuleActive.
        /// </summary>
        Task<HttpOperationResponse<bool?>> InTrayModuleActiveWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Inspct/GetSYRELINUsersWithInTray.
        /// </summary>
        Task<HttpOperationResponse<IList<UserAPIModel>>> GetSYRELINUsersWithInTrayWithHttpMessagesAsync(string developmentIDStr, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));
    }
}
