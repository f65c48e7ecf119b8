using Microsoft.Rest;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using TelteNex.Models;

namespace TelteNex
{
    /// <summary>
    /// ProposedWorks operations.
    /// </summary>
    public interface IProposedWorks
    {
        /// <summary>
        /// Calls ProposedWorks/GetClientProposedWorks.
        /// </summary>
        Task<HttpOperationResponse<IList<ClientProposedWorkSummary>>> GetClientProposedWorksWithHttpMessagesAsync(string clientID, string userID, bool showArchive, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls ProposedWorks/VoteProposedWork.
        /// </summary>
        Task<HttpOperationResponse<bool?>> VoteProposedWorkWithHttpMessagesAsync(string clientID, string proposedWorkID, string userID, bool vote, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));
    }
}
