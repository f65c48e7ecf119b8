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
    /// StaticInfoOperations operations, each one call of the client's route helper.
    /// </summary>
    public class StaticInfoOperations : IServiceOperations<SYRELINRestAPI>, IStaticInfoOperations
    {
        /// <summary>
        /// Initializes a new instance of the StaticInfoOperations class.
        /// </summary>
        /// <param name='client'>
        /// Reference to the service client.
        /// </param>
        public StaticInfoOperations(SYRELINRestAPI client)
        {
            Client = client ?? throw new System.ArgumentNullException("client");
        }

        /// <summary>
        /// Gets a reference to the SYRELINRestAPI
        /// </summary>
        public SYRELINRestAPI Client { get; private set; }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<PropertyManagerInfo>>> GetPMInfoWithHttpMessagesAsync(string userID, string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Client.SendAsync<IList<PropertyManagerInfo>>(HttpMethod.Get, "api/StaticInfoOperations/GetPMInfo", null, new Dictionary<string, object> { { "userID", userID }, { "clientID", clientID } }, customHeaders, cancellationToken);
        }
    }
}
