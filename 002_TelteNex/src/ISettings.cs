using Microsoft.Rest;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using TelteNex.Models;

namespace TelteNex
{
    /// <summary>
    /// Settings operations.
    /// </summary>
    public interface ISettings
    {
        /// <summary>
        /// Calls Settings/GetAPISetting.
        /// </summary>
        Task<HttpOperationResponse<string>> GetAPISettingWithHttpMessagesAsync(string settingName, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Settings/GetSystemSetting.
        /// </summary>
        Task<HttpOperationResponse<string>> GetSystemSettingWithHttpMessagesAsync(string settingName, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));
    }
}
