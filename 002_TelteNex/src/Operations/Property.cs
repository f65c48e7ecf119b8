/*
 * Wraps the api/Property endpoints of the SYRELINRestAPI service. Each method builds exactly one
 * SendAsync call on the shared client. Every method but UpdateProperty sends a GET with no body,
 * passing its arguments in a dictionary keyed by parameter name. GetWelcomeMessage sends no
 * dictionary at all. UpdateProperty is a POST that sends both a PropertyModel body and a
 * dictionary holding userID. Model types are fully qualified with TelteNex.Models. The client
 * reference set in the constructor is the only state, so the calls need no particular order.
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
    /// Property operations, each one call of the client's route helper.
    /// </summary>
    public class Property : IServiceOperations<SYRELINRestAPI>, IProperty
    {
        /// <summary>
        /// Initializes a new instance of the Property class.
        /// </summary>
        /// <param name='client'>
        /// Reference to the service client.
        /// </param>
        public Property(SYRELINRestAPI client)
        {
            // A null client causes ArgumentNullException, so each later method can use Client
            // without a null check.
            Client = client ?? throw new System.ArgumentNullException("client");
        }

        /// <summary>
        /// Gets a reference to the SYRELINRestAPI
        /// </summary>
        public SYRELINRestAPI Client { get; private set; }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> GetWelcomeMessageWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sends a GET with no body and no dictionary, and the response is typed as a string.
            return Client.SendAsync<string>(HttpMethod.Get, "api/Property/GetWelcomeMessage", null, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<TelteNex.Models.PropertyModel>> GetPropertyDetailsWithHttpMessagesAsync(string userID, string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // userID and clientID are sent as two dictionary entries. The call returns one
            // PropertyModel.
            return Client.SendAsync<TelteNex.Models.PropertyModel>(HttpMethod.Get, "api/Property/GetPropertyDetails", null, new Dictionary<string, object> { { "userID", userID }, { "clientID", clientID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<int?>> GetPropertyCountWithHttpMessagesAsync(string userID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sends only userID, and the count comes back typed as a nullable int.
            return Client.SendAsync<int?>(HttpMethod.Get, "api/Property/GetPropertyCount", null, new Dictionary<string, object> { { "userID", userID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<TelteNex.Models.PropertyModel>>> GetPropertyListWithHttpMessagesAsync(string userID, string apiApplicationID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Takes the same two arguments as GetPropertyListWithBalanceForApplication, but the
            // route differs and the list element type is PropertyModel.
            return Client.SendAsync<IList<TelteNex.Models.PropertyModel>>(HttpMethod.Get, "api/Property/GetPropertyList", null, new Dictionary<string, object> { { "userID", userID }, { "apiApplicationID", apiApplicationID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<TelteNex.Models.PropertyModelWithBalances>>> GetPropertyListWithBalanceWithHttpMessagesAsync(string userID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sends only userID. The list is typed as PropertyModelWithBalances.
            return Client.SendAsync<IList<TelteNex.Models.PropertyModelWithBalances>>(HttpMethod.Get, "api/Property/GetPropertyListWithBalance", null, new Dictionary<string, object> { { "userID", userID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<TelteNex.Models.PropertyModelWithBalances>>> GetPropertyListWithBalanceForApplicationWithHttpMessagesAsync(string userID, string apiApplicationID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Adds apiApplicationID to the userID sent by GetPropertyListWithBalance and uses its
            // own route. The element type is the same.
            return Client.SendAsync<IList<TelteNex.Models.PropertyModelWithBalances>>(HttpMethod.Get, "api/Property/GetPropertyListWithBalanceForApplication", null, new Dictionary<string, object> { { "userID", userID }, { "apiApplicationID", apiApplicationID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> CheckPropertyWithHttpMessagesAsync(string clientAccountNo, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sends clientAccountNo alone and is typed to return a nullable bool.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/Property/CheckProperty", null, new Dictionary<string, object> { { "clientAccountNo", clientAccountNo } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> ClientAlreadyHasWebUserWithHttpMessagesAsync(string clientAccountNo, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Uses the same single-entry dictionary as CheckProperty, but goes to a different
            // route.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/Property/ClientAlreadyHasWebUser", null, new Dictionary<string, object> { { "clientAccountNo", clientAccountNo } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> AddPropertyWithHttpMessagesAsync(string userID, string clientAccountNo, string address, string postcode, string apiApplicationID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sends all five values, including address and postcode, as dictionary entries of a
            // GET rather than as a body.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/Property/AddProperty", null, new Dictionary<string, object> { { "userID", userID }, { "clientAccountNo", clientAccountNo }, { "address", address }, { "postcode", postcode }, { "apiApplicationID", apiApplicationID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> ActivatePropertyWithHttpMessagesAsync(string userID, string clientID, string authorisationCode, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // authorisationCode is passed as a dictionary entry alongside userID and clientID.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/Property/ActivateProperty", null, new Dictionary<string, object> { { "userID", userID }, { "clientID", clientID }, { "authorisationCode", authorisationCode } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> GetCheckForExistingClientWithHttpMessagesAsync(string userName, string userEmail, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // userName and userEmail go into the dictionary, and the response is typed as a
            // string.
            return Client.SendAsync<string>(HttpMethod.Get, "api/Property/GetCheckForExistingClient", null, new Dictionary<string, object> { { "userName", userName }, { "userEmail", userEmail } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> UpdatePropertyWithHttpMessagesAsync(string userID, TelteNex.Models.PropertyModel propertyDetails, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // This is the only method in the class that passes both a body and a dictionary.
            // propertyDetails becomes the POST body, while userID travels separately in the
            // dictionary.
            return Client.SendAsync<bool?>(HttpMethod.Post, "api/Property/UpdateProperty", propertyDetails, new Dictionary<string, object> { { "userID", userID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> UsingPaperlessBillingWithHttpMessagesAsync(string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sends clientID alone and is typed to return a nullable bool.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/Property/UsingPaperlessBilling", null, new Dictionary<string, object> { { "clientID", clientID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> SetPaperlessBillingWithHttpMessagesAsync(string webUserID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Unlike UsingPaperlessBilling, this method keys its single dictionary entry by
            // webUserID rather than clientID.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/Property/SetPaperlessBilling", null, new Dictionary<string, object> { { "webUserID", webUserID } }, customHeaders, cancellationToken);
        }
    }
}
