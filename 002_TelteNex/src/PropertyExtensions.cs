namespace TelteNex
{
    using Microsoft.Rest;
    using Models;
    using System.Collections;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Extension methods for Property.
    /// </summary>
    public static partial class PropertyExtensions
    {
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        public static string GetWelcomeMessage(this IProperty operations)
        {
            // Every blocking wrapper follows this pattern: start the async call on the default
            // thread pool scheduler, unwrap the inner task, then block on it. Running on
            // TaskScheduler.Default means the awaited work does not need the caller's
            // synchronization context to finish, so a blocking call from the Xamarin.Forms UI
            // thread does not deadlock waiting on itself. GetAwaiter().GetResult() rethrows the
            // original exception instead of wrapping it in an AggregateException.
            return Task.Factory.StartNew(s => ((IProperty)s).GetWelcomeMessageAsync(), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<string> GetWelcomeMessageAsync(this IProperty operations, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Passing null for custom headers sends only the headers the client sets itself. The
            // response is disposed when the using block ends, so only Body can be returned;
            // headers or status read after this point would come from a disposed object.
            using (var _result = await operations.GetWelcomeMessageWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
            {
                // Body is whatever the service deserialized. It may be null if the response had no
                // content, and callers should not assume a message is always present.
                return _result.Body;
            }
        }

        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        public static TelteNex.Models.PropertyModel GetPropertyDetails(this IProperty operations, string userID, string clientID)
        {
            // The operations object is passed as task state and cast back inside the lambda, while
            // userID and clientID are captured by the closure. Any new argument added to the async
            // overload must be passed along here too, or the blocking call will silently use the
            // default.
            return Task.Factory.StartNew(s => ((IProperty)s).GetPropertyDetailsAsync(userID, clientID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<TelteNex.Models.PropertyModel> GetPropertyDetailsAsync(this IProperty operations, string userID, string clientID, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.GetPropertyDetailsWithHttpMessagesAsync(userID, clientID, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        public static int? GetPropertyCount(this IProperty operations, string userID)
        {
            // Without a cancellation token the blocking call waits until the request finishes or
            // the HTTP client's own timeout stops it. Use the async overload when the caller needs
            // to cancel.
            return Task.Factory.StartNew(s => ((IProperty)s).GetPropertyCountAsync(userID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<int?> GetPropertyCountAsync(this IProperty operations, string userID, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.GetPropertyCountWithHttpMessagesAsync(userID, null, cancellationToken).ConfigureAwait(false))
            {
                // The count is nullable. A null result means the response body gave no number; it
                // does not mean zero properties.
                return _result.Body;
            }
        }

        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        public static IList<TelteNex.Models.PropertyModel> GetPropertyList(this IProperty operations, string userID, string apiApplicationID)
        {
            return Task.Factory.StartNew(s => ((IProperty)s).GetPropertyListAsync(userID, apiApplicationID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<IList<TelteNex.Models.PropertyModel>> GetPropertyListAsync(this IProperty operations, string userID, string apiApplicationID, CancellationToken cancellationToken = default(CancellationToken))
        {
            // A null userID or apiApplicationID is forwarded unchanged. Any validation of these
            // arguments happens in the WithHttpMessages layer, not here.
            using (var _result = await operations.GetPropertyListWithHttpMessagesAsync(userID, apiApplicationID, null, cancellationToken).ConfigureAwait(false))
            {
                // The list may be null or empty depending on the service response. Callers that
                // iterate over it should handle both cases.
                return _result.Body;
            }
        }

        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        public static IList<TelteNex.Models.PropertyModelWithBalances> GetPropertyListWithBalance(this IProperty operations, string userID)
        {
            return Task.Factory.StartNew(s => ((IProperty)s).GetPropertyListWithBalanceAsync(userID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<IList<TelteNex.Models.PropertyModelWithBalances>> GetPropertyListWithBalanceAsync(this IProperty operations, string userID, CancellationToken cancellationToken = default(CancellationToken))
        {
            // This overload has no apiApplicationID. The ForApplication variant below narrows the
            // same balance list to a single application.
            using (var _result = await operations.GetPropertyListWithBalanceWithHttpMessagesAsync(userID, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        public static IList<TelteNex.Models.PropertyModelWithBalances> GetPropertyListWithBalanceForApplication(this IProperty operations, string userID, string apiApplicationID)
        {
            return Task.Factory.StartNew(s => ((IProperty)s).GetPropertyListWithBalanceForApplicationAsync(userID, apiApplicationID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<IList<TelteNex.Models.PropertyModelWithBalances>> GetPropertyListWithBalanceForApplicationAsync(this IProperty operations, string userID, string apiApplicationID, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.GetPropertyListWithBalanceForApplicationWithHttpMessagesAsync(userID, apiApplicationID, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        public static bool? CheckProperty(this IProperty operations, string clientAccountNo)
        {
            // All the check and update calls return bool?. Only a true value means the service
            // said yes. Both false and null must be treated as not confirmed, since null means no
            // value came back in the body.
            return Task.Factory.StartNew(s => ((IProperty)s).CheckPropertyAsync(clientAccountNo), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<bool?> CheckPropertyAsync(this IProperty operations, string clientAccountNo, CancellationToken cancellationToken = default(CancellationToken))
        {
            // ConfigureAwait(false) keeps the continuation off the caller's context. This is what
            // allows the blocking wrapper to wait on this task without a deadlock.
            using (var _result = await operations.CheckPropertyWithHttpMessagesAsync(clientAccountNo, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        public static bool? ClientAlreadyHasWebUser(this IProperty operations, string clientAccountNo)
        {
            return Task.Factory.StartNew(s => ((IProperty)s).ClientAlreadyHasWebUserAsync(clientAccountNo), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<bool?> ClientAlreadyHasWebUserAsync(this IProperty operations, string clientAccountNo, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.ClientAlreadyHasWebUserWithHttpMessagesAsync(clientAccountNo, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        public static bool? AddProperty(this IProperty operations, string userID, string clientAccountNo, string address, string postcode, string apiApplicationID)
        {
            // The address and postcode go as separate arguments in the order the async overload
            // declares. Because every parameter is a string, swapping two of them would still
            // compile but would send the wrong data.
            return Task.Factory.StartNew(s => ((IProperty)s).AddPropertyAsync(userID, clientAccountNo, address, postcode, apiApplicationID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<bool?> AddPropertyAsync(this IProperty operations, string userID, string clientAccountNo, string address, string postcode, string apiApplicationID, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The cancellation token stops the wait for a response. A property add that the server
            // has already received may still go through even if the token is cancelled.
            using (var _result = await operations.AddPropertyWithHttpMessagesAsync(userID, clientAccountNo, address, postcode, apiApplicationID, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        public static bool? ActivateProperty(this IProperty operations, string userID, string clientID, string authorisationCode)
        {
            // authorisationCode is forwarded exactly as the caller supplied it. This wrapper does
            // no trimming or case change.
            return Task.Factory.StartNew(s => ((IProperty)s).ActivatePropertyAsync(userID, clientID, authorisationCode), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<bool?> ActivatePropertyAsync(this IProperty operations, string userID, string clientID, string authorisationCode, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.ActivatePropertyWithHttpMessagesAsync(userID, clientID, authorisationCode, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        public static string GetCheckForExistingClient(this IProperty operations, string userName, string userEmail)
        {
            // The result is a string rather than a bool, so any meaning has to come from the
            // service's reply. A null or empty value is passed through unchanged.
            return Task.Factory.StartNew(s => ((IProperty)s).GetCheckForExistingClientAsync(userName, userEmail), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<string> GetCheckForExistingClientAsync(this IProperty operations, string userName, string userEmail, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.GetCheckForExistingClientWithHttpMessagesAsync(userName, userEmail, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        public static bool? UpdateProperty(this IProperty operations, string userID, TelteNex.Models.PropertyModel propertyDetails)
        {
            // The propertyDetails object is passed by reference into the task. If the caller
            // changes it while the request is being serialized, the changed values may be the ones
            // that get sent.
            return Task.Factory.StartNew(s => ((IProperty)s).UpdatePropertyAsync(userID, propertyDetails), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<bool?> UpdatePropertyAsync(this IProperty operations, string userID, TelteNex.Models.PropertyModel propertyDetails, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.UpdatePropertyWithHttpMessagesAsync(userID, propertyDetails, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        public static bool? UsingPaperlessBilling(this IProperty operations, string clientID)
        {
            return Task.Factory.StartNew(s => ((IProperty)s).UsingPaperlessBillingAsync(clientID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<bool?> UsingPaperlessBillingAsync(this IProperty operations, string clientID, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.UsingPaperlessBillingWithHttpMessagesAsync(clientID, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        public static bool? SetPaperlessBilling(this IProperty operations, string webUserID)
        {
            // This takes a webUserID, while UsingPaperlessBilling takes a clientID. The read and
            // the set calls are keyed by different identifiers and are not interchangeable.
            return Task.Factory.StartNew(s => ((IProperty)s).SetPaperlessBillingAsync(webUserID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<bool?> SetPaperlessBillingAsync(this IProperty operations, string webUserID, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.SetPaperlessBillingWithHttpMessagesAsync(webUserID, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }
    }
}
