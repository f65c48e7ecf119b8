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
    /// Notifications operations, each one call of the client's route helper.
    /// </summary>
    public class Notifications : IServiceOperations<SYRELINRestAPI>, INotifications
    {
        /// <summary>
        /// Initializes a new instance of the Notifications class.
        /// </summary>
        /// <param name='client'>
        /// Reference to the service client.
        /// </param>
        public Notifications(SYRELINRestAPI client)
        {
            Client = client ?? throw new System.ArgumentNullException("client");
        }

        /// <summary>
        /// Gets a reference to the SYRELINRestAPI
        /// </summary>
        public SYRELINRestAPI Client { get; private set; }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<PropertyNotifications>>> PingNotificationsWithHttpMessagesAsync(IList<PropertyNotifications> notifications, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Client.SendAsync<IList<PropertyNotifications>>(HttpMethod.Post, "api/Notifications/PingNotifications", notifications, null, customHeaders, cancellationToken);
        }
    }
}
