using Microsoft.Rest;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using TelteNex.ContractorAPI.Models;

namespace TelteNex.ContractorAPI
{
    /// <summary>
    /// PMCompany operations, each one call of the client's route helper.
    /// </summary>
    public class PMCompany : IServiceOperations<ContractorAPIClient>, IPMCompany
    {
        /// <summary>
        /// Initializes a new instance of the PMCompany class.
        /// </summary>
        /// <param name='client'>
        /// Reference to the service client.
        /// </param>
        public PMCompany(ContractorAPIClient client)
        {
            Client = client ?? throw new System.ArgumentNullException("client");
        }

        /// <summary>
        /// Gets a reference to the ContractorAPIClient
        /// </summary>
        public ContractorAPIClient Client { get; private set; }

        /// <inheritdoc />
        public Task<HttpOperationResponse<PMCompanyModel>> GetCompanyDetailsWithHttpMessagesAsync(string companyID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Client.SendAsync<PMCompanyModel>(HttpMethod.Get, "api/PMCompany/GetCompanyDetails", null, new Dictionary<string, object> { { "companyID", companyID } }, customHeaders, cancellationToken);
        }
    }
}
