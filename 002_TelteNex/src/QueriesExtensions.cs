using Microsoft.Rest;
using TelteNex.Models;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace TelteNex
{
    /// <summary>
    /// Extension methods for Queries.
    /// </summary>
    public static class QueriesExtensions
    {
            /// <summary>
            /// Get Queries
            /// </summary>
            /// <remarks>
            /// Get Queries
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webContractorID'>
            /// </param>
            /// <param name='cutOffPeriodMonths'>
            /// </param>
            /// <param name='showFinishedJobs'>
            /// </param>
            public static WebQueriesBadgesModel GetQueries(this IQueries operations, string webContractorID, int cutOffPeriodMonths, bool showFinishedJobs)
            {
                // Runs the async call on a thread-pool task and blocks on it, so the continuations
                // never need the caller's synchronization context. Blocking on the async call
                // directly from the UI thread could deadlock. GetAwaiter().GetResult() rethrows
                // the original exception rather than wrapping it in an AggregateException.
                return Task.Factory.StartNew(s => ((IQueries)s).GetQueriesAsync(webContractorID, cutOffPeriodMonths, showFinishedJobs), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }
    
            /// <summary>
            /// Get Queries
            /// </summary>
            /// <remarks>
            /// Get Queries
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webContractorID'>
            /// </param>
            /// <param name='cutOffPeriodMonths'>
            /// </param>
            /// <param name='showFinishedJobs'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<WebQueriesBadgesModel> GetQueriesAsync(this IQueries operations, string webContractorID, int cutOffPeriodMonths, bool showFinishedJobs, CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) keeps the continuation off the caller's context, which the
                // blocking wrapper above depends on. No custom headers are passed, and the token
                // only cancels the asynchronous form; the blocking form always uses
                // CancellationToken.None.
                using (var _result = await operations.GetQueriesWithHttpMessagesAsync(webContractorID, cutOffPeriodMonths, showFinishedJobs, null, cancellationToken).ConfigureAwait(false))
                {
                    // Only the deserialized body is returned, so the status code and headers are
                    // lost. The body is read before the using block disposes the response, so it
                    // stays valid afterwards.
                    return _result.Body;
                }
            }
    
            /// <summary>
            /// Get Query Details
            /// </summary>
            /// <remarks>
            /// Get Query Details
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='queryRequestID'>
            /// </param>
            /// <param name='contractorID'>
            /// </param>
            public static IList<WebQueriesModel> GetQueryDetails(this IQueries operations, int queryRequestID, string contractorID)
            {
                // Same thread-pool-and-block pattern as GetQueries, and the same deadlock
                // reasoning applies. The operations object is passed as the task state instead of
                // being captured.
                return Task.Factory.StartNew(s => ((IQueries)s).GetQueryDetailsAsync(queryRequestID, contractorID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }
    
            /// <summary>
            /// Get Query Details
            /// </summary>
            /// <remarks>
            /// Get Query Details
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='queryRequestID'>
            /// </param>
            /// <param name='contractorID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<WebQueriesModel>> GetQueryDetailsAsync(this IQueries operations, int queryRequestID, string contractorID, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.GetQueryDetailsWithHttpMessagesAsync(queryRequestID, contractorID, null, cancellationToken).ConfigureAwait(false))
                {
                    // The list is returned as the service deserialized it, which may include null
                    // if the response had no body.
                    return _result.Body;
                }
            }
    }
}
