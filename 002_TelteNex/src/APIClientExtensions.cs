namespace TelteNex
{
    using Microsoft.Rest;
    using Models;
    using System.Collections;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Extension methods for ClientOperations.
    /// </summary>
    public static partial class APIClientExtensions
    {
            /// <summary>
            /// Get the client
            /// </summary>
            /// <remarks>
            /// Get the client
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientID'>
            /// client ID
            /// </param>
            public static ClientModel GetClient(this IAPIClient operations, string clientID)
            {
                // Blocks the caller until the request finishes. The async call is started on
                // TaskScheduler.Default, a thread-pool thread, so its continuations do not try to
                // return to the caller's captured context; blocking on the UI thread still freezes
                // it for the whole round trip. The operations object goes in as the state argument
                // and is cast back inside the lambda. Unwrap turns the Task<Task<ClientModel>>
                // from StartNew into a Task<ClientModel>, and GetAwaiter().GetResult() rethrows
                // the original exception rather than an AggregateException.
                return Task.Factory.StartNew(s => ((IAPIClient)s).GetClientAsync(clientID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get the client
            /// </summary>
            /// <remarks>
            /// Get the client
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientID'>
            /// client ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<ClientModel> GetClientAsync(this IAPIClient operations, string clientID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) keeps the continuation off the caller's context, which the
                // synchronous wrappers above rely on. The response wrapper is disposable, so the
                // using block releases the HTTP request and response once the body has been read.
                // No custom headers are sent, which is why null is passed.
                using (var _result = await operations.GetClientWithHttpMessagesAsync(clientID, null, cancellationToken).ConfigureAwait(false))
                {
                    // Only the deserialized body is returned; the status code and headers are
                    // dropped with the disposed wrapper. The body is already materialized before
                    // disposal, so returning it from inside the using block is valid.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get a client from given URN
            /// </summary>
            /// <remarks>
            /// Return a client from a given URN
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='accountNo'>
            /// account No
            /// </param>
            /// <param name='urn'>
            /// URN value
            /// </param>
            public static ClientModel GetClientFromURN(this IAPIClient operations, string accountNo, string urn)
            {
                // Same blocking pattern as GetClient: it runs on the thread pool, is unwrapped,
                // and rethrows the unwrapped exception. No cancellation token can be passed, so
                // the call runs until the HTTP layer completes or fails.
                return Task.Factory.StartNew(s => ((IAPIClient)s).GetClientFromURNAsync(accountNo, urn), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get a client from given URN
            /// </summary>
            /// <remarks>
            /// Return a client from a given URN
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='accountNo'>
            /// account No
            /// </param>
            /// <param name='urn'>
            /// URN value
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<ClientModel> GetClientFromURNAsync(this IAPIClient operations, string accountNo, string urn, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Both accountNo and urn are passed unchanged. Any checks on them are left to the
                // WithHttpMessages method, whose exceptions surface through this await.
                using (var _result = await operations.GetClientFromURNWithHttpMessagesAsync(accountNo, urn, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the ClientModel body alone; callers cannot tell an empty body from a
                    // missing record except by checking for null.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get a tenant from given URN
            /// </summary>
            /// <remarks>
            /// Return a tenant from a given URN
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='accountNo'>
            /// account No
            /// </param>
            /// <param name='urn'>
            /// URN value
            /// </param>
            public static TenantSummary GetTenantFromURN(this IAPIClient operations, string accountNo, string urn)
            {
                // Blocking wrapper for the tenant lookup, built the same way as the client ones,
                // so it has the same thread-pool and exception behavior.
                return Task.Factory.StartNew(s => ((IAPIClient)s).GetTenantFromURNAsync(accountNo, urn), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get a tenant from given URN
            /// </summary>
            /// <remarks>
            /// Return a tenant from a given URN
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='accountNo'>
            /// account No
            /// </param>
            /// <param name='urn'>
            /// URN value
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<TenantSummary> GetTenantFromURNAsync(this IAPIClient operations, string accountNo, string urn, CancellationToken cancellationToken = default(CancellationToken))
            {
                // This call returns a TenantSummary rather than a ClientModel, even though its
                // parameters match GetClientFromURNAsync. Keep the two methods apart when changing
                // either one.
                using (var _result = await operations.GetTenantFromURNWithHttpMessagesAsync(accountNo, urn, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get the client by URN
            /// </summary>
            /// <remarks>
            /// Get the client by URN
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='uRN'>
            /// </param>
            /// <param name='devNo'>
            /// </param>
            /// <param name='propNo'>
            /// </param>
            /// <param name='clientNo'>
            /// </param>
            public static ClientPaymentSummary GetClientbyURN(this IAPIClient operations, int uRN, int devNo, int propNo, string clientNo)
            {
                // Blocking wrapper. uRN, devNo and propNo are ints here, while the URN lookups
                // above take the URN as a string, so callers must convert it before calling.
                return Task.Factory.StartNew(s => ((IAPIClient)s).GetClientbyURNAsync(uRN, devNo, propNo, clientNo), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get the client by URN
            /// </summary>
            /// <remarks>
            /// Get the client by URN
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='uRN'>
            /// </param>
            /// <param name='devNo'>
            /// </param>
            /// <param name='propNo'>
            /// </param>
            /// <param name='clientNo'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<ClientPaymentSummary> GetClientbyURNAsync(this IAPIClient operations, int uRN, int devNo, int propNo, string clientNo, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The three numeric identifiers and clientNo are passed in this exact order.
                // Swapping two of the ints still compiles but sends the wrong values.
                using (var _result = await operations.GetClientbyURNWithHttpMessagesAsync(uRN, devNo, propNo, clientNo, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns a ClientPaymentSummary, not a ClientModel, despite the method name.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get the clients for user
            /// </summary>
            /// <remarks>
            /// Get client for user with given user id
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// userID
            /// </param>
            public static IList<ClientModel> GetClientList(this IAPIClient operations, string userID)
            {
                // Blocking wrapper for the per-user client list, with the same thread-pool and
                // exception behavior as the other synchronous shortcuts.
                return Task.Factory.StartNew(s => ((IAPIClient)s).GetClientListAsync(userID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get the clients for user
            /// </summary>
            /// <remarks>
            /// Get client for user with given user id
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// userID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<ClientModel>> GetClientListAsync(this IAPIClient operations, string userID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The list comes back in the order the service sends it. No paging or filtering
                // happens on this side.
                using (var _result = await operations.GetClientListWithHttpMessagesAsync(userID, null, cancellationToken).ConfigureAwait(false))
                {
                    // The list may be null or empty depending on the response body. Callers should
                    // check for both before iterating.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Update the client.
            /// </summary>
            /// <remarks>
            /// Update the client.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='client'>
            /// </param>
            public static bool? UpdateClient(this IAPIClient operations, ClientModel client)
            {
                // Blocking wrapper for the update. It returns the nullable bool from the service
                // unchanged, so null is a separate result from false.
                return Task.Factory.StartNew(s => ((IAPIClient)s).UpdateClientAsync(client), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Update the client.
            /// </summary>
            /// <remarks>
            /// Update the client.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='client'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<bool?> UpdateClientAsync(this IAPIClient operations, ClientModel client, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Sends the whole ClientModel as the update payload, so any field left unset on
                // the object goes to the service as it stands.
                using (var _result = await operations.UpdateClientWithHttpMessagesAsync(client, null, cancellationToken).ConfigureAwait(false))
                {
                    // The bool? is whatever the service returned. This method does not turn null
                    // or false into an exception; callers must check the value themselves.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get the client information
            /// </summary>
            /// <remarks>
            /// Get the client information
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientIDFrom'>
            /// Client ID from
            /// </param>
            /// <param name='clientIDTo'>
            /// Client ID to
            /// </param>
            /// <param name='cCSID'>
            /// credit control status ID
            /// </param>
            public static IList<ClientModel> GetClients(this IAPIClient operations, string clientIDFrom, string clientIDTo, int cCSID)
            {
                // Blocking wrapper for the range query. clientIDFrom and clientIDTo are strings,
                // so how the range is ordered is up to the service, not this code.
                return Task.Factory.StartNew(s => ((IAPIClient)s).GetClientsAsync(clientIDFrom, clientIDTo, cCSID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get the client information
            /// </summary>
            /// <remarks>
            /// Get the client information
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientIDFrom'>
            /// Client ID from
            /// </param>
            /// <param name='clientIDTo'>
            /// Client ID to
            /// </param>
            /// <param name='cCSID'>
            /// credit control status ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<ClientModel>> GetClientsAsync(this IAPIClient operations, string clientIDFrom, string clientIDTo, int cCSID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // cCSID is sent as given together with both range bounds, and no bound is checked
                // here first.
                using (var _result = await operations.GetClientsWithHttpMessagesAsync(clientIDFrom, clientIDTo, cCSID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Find client using Account No
            /// </summary>
            /// <remarks>
            /// Get the client with a given account no. Only ONE client will be returned
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='accountNo'>
            /// </param>
            public static ClientModel GetClientByAccountNo(this IAPIClient operations, string accountNo)
            {
                // Blocking wrapper for the account-number lookup. It returns a single ClientModel,
                // not a list.
                return Task.Factory.StartNew(s => ((IAPIClient)s).GetClientByAccountNoAsync(accountNo), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Find client using Account No
            /// </summary>
            /// <remarks>
            /// Get the client with a given account no. Only ONE client will be returned
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='accountNo'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<ClientModel> GetClientByAccountNoAsync(this IAPIClient operations, string accountNo, CancellationToken cancellationToken = default(CancellationToken))
            {
                // accountNo is passed through unchanged. Its format is only checked, if at all, by
                // the layers below.
                using (var _result = await operations.GetClientByAccountNoWithHttpMessagesAsync(accountNo, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get the clients in the given development
            /// </summary>
            /// <remarks>
            /// Get the client details in the given development. Profile users
            /// should set the User ID to the Profile user, otherwise the URN
            /// (subject) filter won't work
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// </param>
            /// <param name='devID'>
            /// </param>
            public static IList<ClientModel> GetClientsInDevelopment(this IAPIClient operations, string userID, string devID)
            {
                // Blocking wrapper. As the remarks say, profile users should pass the profile
                // user's ID as userID, or the URN (subject) filter will not apply.
                return Task.Factory.StartNew(s => ((IAPIClient)s).GetClientsInDevelopmentAsync(userID, devID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get the clients in the given development
            /// </summary>
            /// <remarks>
            /// Get the client details in the given development. Profile users
            /// should set the User ID to the Profile user, otherwise the URN
            /// (subject) filter won't work
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// </param>
            /// <param name='devID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<ClientModel>> GetClientsInDevelopmentAsync(this IAPIClient operations, string userID, string devID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // devID is a string here, while other development-related calls take an int or a
                // differently named string ID. Convert the value at the call site.
                using (var _result = await operations.GetClientsInDevelopmentWithHttpMessagesAsync(userID, devID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get clients with credit and given credit status and development
            /// </summary>
            /// <remarks>
            /// Get clients with credit and given credit status and development
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='gDID'>
            /// Development ID
            /// </param>
            /// <param name='statusID'>
            /// status ID
            /// </param>
            public static IList<ClientModel> GetDebitClientsForCreditStatusAndDevelopment(this IAPIClient operations, string gDID, int statusID)
            {
                // Blocking wrapper for the credit-status query, with the same thread-pool and
                // exception behavior as the others.
                return Task.Factory.StartNew(s => ((IAPIClient)s).GetDebitClientsForCreditStatusAndDevelopmentAsync(gDID, statusID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get clients with credit and given credit status and development
            /// </summary>
            /// <remarks>
            /// Get clients with credit and given credit status and development
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='gDID'>
            /// Development ID
            /// </param>
            /// <param name='statusID'>
            /// status ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<ClientModel>> GetDebitClientsForCreditStatusAndDevelopmentAsync(this IAPIClient operations, string gDID, int statusID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // gDID is the development ID and statusID is the status to match. Both are sent
                // unchanged.
                using (var _result = await operations.GetDebitClientsForCreditStatusAndDevelopmentWithHttpMessagesAsync(gDID, statusID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets the full street address of the client.
            /// </summary>
            /// <remarks>
            /// Gets the full street address of client
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientID'>
            /// Client ID
            /// </param>
            public static string GetClientPropertyAddress(this IAPIClient operations, string clientID)
            {
                // Blocking wrapper that returns the address as one string, with no separate
                // address fields.
                return Task.Factory.StartNew(s => ((IAPIClient)s).GetClientPropertyAddressAsync(clientID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the full street address of the client.
            /// </summary>
            /// <remarks>
            /// Gets the full street address of client
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientID'>
            /// Client ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<string> GetClientPropertyAddressAsync(this IAPIClient operations, string clientID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The address is returned as a plain string body. Its format depends entirely on
                // the service.
                using (var _result = await operations.GetClientPropertyAddressWithHttpMessagesAsync(clientID, null, cancellationToken).ConfigureAwait(false))
                {
                    // The returned string may be null if the service sends no body, so check it
                    // before displaying or parsing.
                    return _result.Body;
                }
            }
        }
}
