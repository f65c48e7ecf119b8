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
    /// Budgets operations, each one call of the client's route helper.
    /// </summary>
    public class Budgets : IServiceOperations<SYRELINRestAPI>, IBudgets
    {
        /// <summary>
        /// Initializes a new instance of the Budgets class.
        /// </summary>
        /// <param name='client'>
        /// Reference to the service client.
        /// </param>
        public Budgets(SYRELINRestAPI client)
        {
            Client = client ?? throw new System.ArgumentNullException("client");
        }

        /// <summary>
        /// Gets a reference to the SYRELINRestAPI
        /// </summary>
        public SYRELINRestAPI Client { get; private set; }
    }
}
