using Microsoft.Rest;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using TelteNex.ContractorAPI.Models;

namespace TelteNex.ContractorAPI
{
    /// <summary>
    /// Security operations, each one call of the client's route helper.
    /// </summary>
    public class Security : IServiceOperations<ContractorAPIClient>, ISecurity
    {
        /// <summary>
        /// Initializes a new instance of the Security class.
        /// </summary>
        /// <param name='client'>
        /// Reference to the service client.
        /// </param>
        public Security(ContractorAPIClient client)
        {
            Client = client ?? throw new System.ArgumentNullException("client");
        }

        /// <summary>
        /// Gets a reference to the ContractorAPIClient
        /// </summary>
        public ContractorAPIClient Client { get; private set; }
    }
}
