/*
 * Wraps the client-record routes of the REST service as thin methods. Each method packs its
 * arguments into a name-to-value dictionary, picks an HTTP verb and a fixed relative route under
 * api/APIClient, and passes them to the shared SYRELINRestAPI's SendAsync helper together with the
 * caller's custom headers and cancellation token. No method awaits; each returns the helper's task
 * as is, so the typed HttpOperationResponse and any fault reach the caller unchanged. The only
 * state is the client reference set once in the constructor, and all further request handling is
 * left to the helper.
 */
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
    /// APIClient operations, each one call of the client's route helper.
    /// </summary>
    public class APIClient : IServiceOperations<SYRELINRestAPI>, IAPIClient
    {
        /// <summary>
        /// Initializes a new instance of the APIClient class.
        /// </summary>
        /// <param name='client'>
        /// Reference to the service client.
        /// </param>
        public APIClient(SYRELINRestAPI client)
        {
            // A null client is rejected here with ArgumentNullException, so every operation below
            // can call Client.SendAsync without its own null check. The setter is private and
            // nothing in this class reassigns it, so the reference stays the one given.
            Client = client ?? throw new System.ArgumentNullException("client");
        }

        /// <summary>
        /// Gets a reference to the SYRELINRestAPI
        /// </summary>
        public SYRELINRestAPI Client { get; private set; }

        /// <inheritdoc />
        public Task<HttpOperationResponse<ClientModel>> GetClientWithHttpMessagesAsync(string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // GET with a null body, and clientID as the only dictionary entry under a key spelled
            // like the parameter. The helper's task is returned without awaiting, so any fault
            // shows up when the caller awaits it.
            return Client.SendAsync<ClientModel>(HttpMethod.Get, "api/APIClient/GetClient", null, new Dictionary<string, object> { { "clientID", clientID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<ClientModel>> GetClientFromURNWithHttpMessagesAsync(string accountNo, string urn, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The accountNo and urn pair goes as two separate entries. GetTenantFromURN reuses the
            // same two keys and differs only in route and result type.
            return Client.SendAsync<ClientModel>(HttpMethod.Get, "api/APIClient/GetClientFromURN", null, new Dictionary<string, object> { { "accountNo", accountNo }, { "urn", urn } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<TenantSummary>> GetTenantFromURNWithHttpMessagesAsync(string accountNo, string urn, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same request shape as GetClientFromURN. Only the route string and the type argument
            // change, so the helper is asked for a TenantSummary instead of a ClientModel.
            return Client.SendAsync<TenantSummary>(HttpMethod.Get, "api/APIClient/GetTenantFromURN", null, new Dictionary<string, object> { { "accountNo", accountNo }, { "urn", urn } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<ClientPaymentSummary>> GetClientbyURNWithHttpMessagesAsync(int uRN, int devNo, int propNo, string clientNo, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The three int arguments are boxed into the object-valued dictionary next to the
            // string clientNo. The keys keep the parameter spelling, including the lower-case
            // first letter of "uRN".
            return Client.SendAsync<ClientPaymentSummary>(HttpMethod.Get, "api/APIClient/GetClientbyURN", null, new Dictionary<string, object> { { "uRN", uRN }, { "devNo", devNo }, { "propNo", propNo }, { "clientNo", clientNo } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<ClientModel>>> GetClientListWithHttpMessagesAsync(string userID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The type argument IList<ClientModel> asks the helper for a list, and a single userID
            // entry is the only value sent.
            return Client.SendAsync<IList<ClientModel>>(HttpMethod.Get, "api/APIClient/GetClientList", null, new Dictionary<string, object> { { "userID", userID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> UpdateClientWithHttpMessagesAsync(ClientModel client, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // POST with the ClientModel as the body and null for the values dictionary. Inside
            // this method lower-case client is the model being sent, while Client is the service
            // reference, so swapping them would send the wrong object. The bool? result can hold
            // null as well as true or false.
            return Client.SendAsync<bool?>(HttpMethod.Post, "api/APIClient/UpdateClient", client, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<ClientModel>>> GetClientsWithHttpMessagesAsync(string clientIDFrom, string clientIDTo, int cCSID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sends the clientIDFrom and clientIDTo pair along with the boxed int cCSID, and the
            // entries follow the parameter order.
            return Client.SendAsync<IList<ClientModel>>(HttpMethod.Get, "api/APIClient/GetClients", null, new Dictionary<string, object> { { "clientIDFrom", clientIDFrom }, { "clientIDTo", clientIDTo }, { "cCSID", cCSID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<ClientModel>> GetClientByAccountNoWithHttpMessagesAsync(string accountNo, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Looks up one ClientModel by accountNo alone, using a GET with a single entry.
            return Client.SendAsync<ClientModel>(HttpMethod.Get, "api/APIClient/GetClientByAccountNo", null, new Dictionary<string, object> { { "accountNo", accountNo } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<ClientModel>>> GetClientsInDevelopmentWithHttpMessagesAsync(string userID, string devID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sends userID and devID as two string entries and asks for a list; neither value is
            // checked here before sending.
            return Client.SendAsync<IList<ClientModel>>(HttpMethod.Get, "api/APIClient/GetClientsInDevelopment", null, new Dictionary<string, object> { { "userID", userID }, { "devID", devID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<ClientModel>>> GetDebitClientsForCreditStatusAndDevelopmentWithHttpMessagesAsync(string gDID, int statusID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Mixes a string gDID and an int statusID in one dictionary. The int is boxed to
            // object, like the other numeric values in this class.
            return Client.SendAsync<IList<ClientModel>>(HttpMethod.Get, "api/APIClient/GetDebitClientsForCreditStatusAndDevelopment", null, new Dictionary<string, object> { { "gDID", gDID }, { "statusID", statusID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> GetClientPropertyAddressWithHttpMessagesAsync(string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The result type is string, so the helper is asked for plain text rather than a
            // model.
            return Client.SendAsync<string>(HttpMethod.Get, "api/APIClient/GetClientPropertyAddress", null, new Dictionary<string, object> { { "clientID", clientID } }, customHeaders, cancellationToken);
        }
    }
}
