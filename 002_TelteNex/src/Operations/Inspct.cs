/*
 * Wraps the service's Inspct routes on the shared client, one SendAsync call per method. Six of
 * the seven methods send GET requests with either a per-call dictionary or null.
 * SyncPDFInspectionToSYRELIN instead posts an InspctDataChunk as the request body. The class holds
 * only the client set in its constructor.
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
    /// Inspct operations, each one call of the client's route helper.
    /// </summary>
    public class Inspct : IServiceOperations<SYRELINRestAPI>, IInspct
    {
        /// <summary>
        /// Initializes a new instance of the Inspct class.
        /// </summary>
        /// <param name='client'>
        /// Reference to the service client.
        /// </param>
        public Inspct(SYRELINRestAPI client)
        {
            // A null client is rejected here; the private setter, assigned only in this
            // constructor, keeps the reference fixed afterwards.
            Client = client ?? throw new System.ArgumentNullException("client");
        }

        /// <summary>
        /// Gets a reference to the SYRELINRestAPI
        /// </summary>
        public SYRELINRestAPI Client { get; private set; }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> GetUserDocumentInTrayDirectoryWithHttpMessagesAsync(string userID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // userID is the only entry sent, and the directory comes back as one string.
            return Client.SendAsync<string>(HttpMethod.Get, "api/Inspct/GetUserDocumentInTrayDirectory", null, new Dictionary<string, object> { { "userID", userID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<InspctUserModel>> CheckSYRELINUserExistsWithHttpMessagesAsync(string username, string password, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // username and password go into the dictionary like any other parameter, under those
            // exact keys. The result is a single InspctUserModel.
            return Client.SendAsync<InspctUserModel>(HttpMethod.Get, "api/Inspct/CheckSYRELINUserExists", null, new Dictionary<string, object> { { "username", username }, { "password", password } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<InspctUserModel>>> GetSYRELINUsersWithHttpMessagesAsync(bool includeDeleted, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // includeDeleted is a non-nullable bool, so every call sends an explicit true or
            // false.
            return Client.SendAsync<IList<InspctUserModel>>(HttpMethod.Get, "api/Inspct/GetSYRELINUsers", null, new Dictionary<string, object> { { "includeDeleted", includeDeleted } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<InspctDevelopmentModel>>> SyncDevelopmentsToInspctWebApiWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Despite the Sync name, this is a parameterless GET call that returns a list of
            // development models. Nothing is sent in a body.
            return Client.SendAsync<IList<InspctDevelopmentModel>>(HttpMethod.Get, "api/Inspct/SyncDevelopmentsToInspctWebApi", null, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<InspctPdfReturnModel>> SyncPDFInspectionToSYRELINWithHttpMessagesAsync(InspctDataChunk data, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // This is the only call in these classes that fills the body slot, passing data as the
            // third argument with a null dictionary.
            return Client.SendAsync<InspctPdfReturnModel>(HttpMethod.Post, "api/Inspct/SyncPDFInspectionToSYRELIN", data, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> InTrayModuleActiveWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Parameterless; the nullable bool lets a null Body differ from false.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/Inspct/InTrayModuleActive", null, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<UserAPIModel>>> GetSYRELINUsersWithInTrayWithHttpMessagesAsync(string developmentIDStr, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The development ID is passed as a string under the key developmentIDStr. The result
            // is a list of UserAPIModel.
            return Client.SendAsync<IList<UserAPIModel>>(HttpMethod.Get, "api/Inspct/GetSYRELINUsersWithInTray", null, new Dictionary<string, object> { { "developmentIDStr", developmentIDStr } }, customHeaders, cancellationToken);
        }
    }
}
