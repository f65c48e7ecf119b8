using Microsoft.Rest;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using TelteNex.Models;

namespace TelteNex
{
    /// <summary>
    /// StaticInfoOperations operations.
    /// </summary>
    public interface IStaticInfoOperations
    {
        /// <summary>
        /// Calls StaticInfoOperations/GetPMInfo.
        /// </summary>
        Task<HttpOperationResponse<IList<PropertyManagerInfo>>> GetPMInfoWithHttpMessagesAsync(string userID, string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));
    }
}
