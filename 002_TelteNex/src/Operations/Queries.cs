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
    /// Queries operations, each one call of the client's route helper.
    /// </summary>
    public class Queries : IServiceOperations<SYRELINRestAPI>, IQueries
    {
        /// <summary>
        /// Initializes a new instance of the Queries class.
        /// </summary>
        /// <param name='client'>
        /// Reference to the service client.
        /// </param>
        public Queries(SYRELINRestAPI client)
        {
            Client = client ?? throw new System.ArgumentNullException("client");
        }

        /// <summary>
        /// Gets a reference to the SYRELINRestAPI
        /// </summary>
        public SYRELINRestAPI Client { get; private set; }

        /// <inheritdoc />
        public Task<HttpOperationResponse<WebQueriesBadgesModel>> GetQueriesWithHttpMessagesAsync(string webContractorID, int cutOffPeriodMonths, bool showFinishedJobs, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Client.SendAsync<WebQueriesBadgesModel>(HttpMethod.Get, "api/Queries/GetQueries", null, new Dictionary<string, object> { { "webContractorID", webContractorID }, { "cutOffPeriodMonths", cutOffPeriodMonths }, { "showFinishedJobs", showFinishedJobs } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<WebQueriesModel>>> GetQueryDetailsWithHttpMessagesAsync(int queryRequestID, string contractorID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Client.SendAsync<IList<WebQueriesModel>>(HttpMethod.Get, "api/Queries/GetQueryDetails", null, new Dictionary<string, object> { { "queryRequestID", queryRequestID }, { "contractorID", contractorID } }, customHeaders, cancellationToken);
        }
    }
}
