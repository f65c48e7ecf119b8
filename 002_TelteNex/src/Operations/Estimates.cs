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
    /// Estimates operations, each one call of the client's route helper.
    /// </summary>
    public class Estimates : IServiceOperations<SYRELINRestAPI>, IEstimates
    {
        /// <summary>
        /// Initializes a new instance of the Estimates class.
        /// </summary>
        /// <param name='client'>
        /// Reference to the service client.
        /// </param>
        public Estimates(SYRELINRestAPI client)
        {
            Client = client ?? throw new System.ArgumentNullException("client");
        }

        /// <summary>
        /// Gets a reference to the SYRELINRestAPI
        /// </summary>
        public SYRELINRestAPI Client { get; private set; }
    }
}
