using Microsoft.Rest;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using TelteNex.Models;

namespace TelteNex
{
    /// <summary>
    /// Queries operations.
    /// </summary>
    public interface IQueries
    {
        /// <summary>
        /// Calls Queries/GetQueries.
        /// </summary>
        Task<HttpOperationResponse<WebQueriesBadgesModel>> GetQueriesWithHttpMessagesAsync(string webContractorID, int cutOffPeriodMonths, bool showFinishedJobs, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Queries/GetQueryDetails.
        /// </summary>
        Task<HttpOperationResponse<IList<WebQueriesModel>>> GetQueryDetailsWithHttpMessagesAsync(int queryRequestID, string contractorID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));
    }
}
