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
    /// Settings operations, each one call of the client's route helper.
    /// </summary>
    public class Settings : IServiceOperations<SYRELINRestAPI>, ISettings
    {
        /// <summary>
        /// Initializes a new instance of the Settings class.
        /// </summary>
        /// <param name='client'>
        /// Reference to the service client.
        /// </param>
        public Settings(SYRELINRestAPI client)
        {
            Client = client ?? throw new System.ArgumentNullException("client");
        }

        /// <summary>
        /// Gets a reference to the SYRELINRestAPI
        /// </summary>
        public SYRELINRestAPI Client { get; private set; }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> GetAPISettingWithHttpMessagesAsync(string settingName, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Client.SendAsync<string>(HttpMethod.Get, "api/Settings/GetAPISetting", null, new Dictionary<string, object> { { "settingName", settingName } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> GetSystemSettingWithHttpMessagesAsync(string settingName, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Client.SendAsync<string>(HttpMethod.Get, "api/Settings/GetSystemSetting", null, new Dictionary<string, object> { { "settingName", settingName } }, customHeaders, cancellationToken);
        }
    }
}
