namespace TelteNex
{
    using Models;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Extension methods for Notifications.
    /// </summary>
    public static class NotificationsExtensions
    {
            /// <summary>
            /// Returns each property's counts of new development news and statements since the latest ids sent, with the newest ids
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='notifications'>
            /// The latest ids the app has seen for each property
            /// </param>
            public static IList<PropertyNotifications> PingNotifications(this INotifications operations, IList<PropertyNotifications> notifications)
            {
                return Task.Factory.StartNew(s => ((INotifications)s).PingNotificationsAsync(notifications), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Returns each property's counts of new development news and statements since the latest ids sent, with the newest ids
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='notifications'>
            /// The latest ids the app has seen for each property
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<PropertyNotifications>> PingNotificationsAsync(this INotifications operations, IList<PropertyNotifications> notifications, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.PingNotificationsWithHttpMessagesAsync(notifications, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }
    }
}
