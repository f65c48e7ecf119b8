namespace TelteNex
{
    using Models;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Extension methods for StaticInfoOperations.
    /// </summary>
    public static class StaticInfoOperationsExtensions
    {
            /// <summary>
            /// Gets the property managers of the client's development
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// UserID
            /// </param>
            /// <param name='clientID'>
            /// ClientID
            /// </param>
            public static IList<PropertyManagerInfo> GetPMInfo(this IStaticInfoOperations operations, string userID, string clientID)
            {
                return Task.Factory.StartNew(s => ((IStaticInfoOperations)s).GetPMInfoAsync(userID, clientID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the property managers of the client's development
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// UserID
            /// </param>
            /// <param name='clientID'>
            /// ClientID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<PropertyManagerInfo>> GetPMInfoAsync(this IStaticInfoOperations operations, string userID, string clientID, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.GetPMInfoWithHttpMessagesAsync(userID, clientID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }
    }
}
