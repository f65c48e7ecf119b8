namespace TelteNex
{
    using Models;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Extension methods for ProposedWorks.
    /// </summary>
    public static class ProposedWorksExtensions
    {
            /// <summary>
            /// Gets the proposed works of a client
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientID'>
            /// ClientID
            /// </param>
            /// <param name='userID'>
            /// UserID
            /// </param>
            /// <param name='showArchive'>
            /// Whether archived works are included
            /// </param>
            public static IList<ClientProposedWorkSummary> GetClientProposedWorks(this IProposedWorks operations, string clientID, string userID, bool showArchive)
            {
                return Task.Factory.StartNew(s => ((IProposedWorks)s).GetClientProposedWorksAsync(clientID, userID, showArchive), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the proposed works of a client
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientID'>
            /// ClientID
            /// </param>
            /// <param name='userID'>
            /// UserID
            /// </param>
            /// <param name='showArchive'>
            /// Whether archived works are included
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<ClientProposedWorkSummary>> GetClientProposedWorksAsync(this IProposedWorks operations, string clientID, string userID, bool showArchive, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.GetClientProposedWorksWithHttpMessagesAsync(clientID, userID, showArchive, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Records a client's vote on a proposed work, replacing any earlier vote
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientID'>
            /// ClientID
            /// </param>
            /// <param name='proposedWorkID'>
            /// ProposedWorkID
            /// </param>
            /// <param name='userID'>
            /// UserID
            /// </param>
            /// <param name='vote'>
            /// True for the work, false against it
            /// </param>
            public static bool? VoteProposedWork(this IProposedWorks operations, string clientID, string proposedWorkID, string userID, bool vote)
            {
                return Task.Factory.StartNew(s => ((IProposedWorks)s).VoteProposedWorkAsync(clientID, proposedWorkID, userID, vote), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Records a client's vote on a proposed work, replacing any earlier vote
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientID'>
            /// ClientID
            /// </param>
            /// <param name='proposedWorkID'>
            /// ProposedWorkID
            /// </param>
            /// <param name='userID'>
            /// UserID
            /// </param>
            /// <param name='vote'>
            /// True for the work, false against it
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<bool?> VoteProposedWorkAsync(this IProposedWorks operations, string clientID, string proposedWorkID, string userID, bool vote, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.VoteProposedWorkWithHttpMessagesAsync(clientID, proposedWorkID, userID, vote, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }
    }
}
