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
    /// ProposedWorks operations, each one call of the client's route helper.
    /// </summary>
    public class ProposedWorks : IServiceOperations<SYRELINRestAPI>, IProposedWorks
    {
        /// <summary>
        /// Initializes a new instance of the ProposedWorks class.
        /// </summary>
        /// <param name='client'>
        /// Reference to the service client.
        /// </param>
        public ProposedWorks(SYRELINRestAPI client)
        {
            Client = client ?? throw new System.ArgumentNullException("client");
        }

        /// <summary>
        /// Gets a reference to the SYRELINRestAPI
        /// </summary>
        public SYRELINRestAPI Client { get; private set; }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<ClientProposedWorkSummary>>> GetClientProposedWorksWithHttpMessagesAsync(string clientID, string userID, bool showArchive, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Client.SendAsync<IList<ClientProposedWorkSummary>>(HttpMethod.Get, "api/ProposedWorks/GetClientProposedWorks", null, new Dictionary<string, object> { { "clientID", clientID }, { "userID", userID }, { "showArchive", showArchive } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> VoteProposedWorkWithHttpMessagesAsync(string clientID, string proposedWorkID, string userID, bool vote, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/ProposedWorks/VoteProposedWork", null, new Dictionary<string, object> { { "clientID", clientID }, { "proposedWorkID", proposedWorkID }, { "userID", userID }, { "vote", vote } }, customHeaders, cancellationToken);
        }
    }
}
