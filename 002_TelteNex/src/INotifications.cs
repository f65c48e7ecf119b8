using Microsoft.Rest;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using TelteNex.Models;

namespace TelteNex
{
    /// <summary>
    /// Notifications operations.
    /// </summary>
    public interface INotifications
    {
        /// <summary>
        /// Calls Notifications/PingNotifications.
        /// </summary>
        Task<HttpOperationResponse<IList<PropertyNotifications>>> PingNotificationsWithHttpMessagesAsync(IList<PropertyNotifications> notifications, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));
    }
}
