using Microsoft.Rest;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using TelteNex.ContractorAPI.Models;

namespace TelteNex.ContractorAPI
{
    /// <summary>
    /// PMCompany operations.
    /// </summary>
    public interface IPMCompany
    {
        /// <summary>
        /// Calls PMCompany/GetCompanyDetails.
        /// </summary>
        Task<HttpOperationResponse<PMCompanyModel>> GetCompanyDetailsWithHttpMessagesAsync(string companyID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));
    }
}
