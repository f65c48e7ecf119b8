namespace TelteNex
{
    using Models;
    using Microsoft.Rest;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Extension methods for Inspct.
    /// </summary>
    public static class InspctExtensions
    {
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static string GetUserDocumentInTrayDirectory(this IInspct operations, string userID)
            {
                // Runs the async call on the default thread pool scheduler, not the caller's
                // context, so blocking on the result cannot deadlock a UI thread waiting for a
                // continuation to resume there. Unwrap turns the nested Task<Task<string>> into
                // one task, and GetAwaiter().GetResult() rethrows the original exception rather
                // than wrapping it in an AggregateException.
                return Task.Factory.StartNew(s => ((IInspct)s).GetUserDocumentInTrayDirectoryAsync(userID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<string> GetUserDocumentInTrayDirectoryAsync(this IInspct operations, string userID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response object is disposable and is disposed as soon as the body is
                // returned, so only the deserialized body outlives this call.
                // ConfigureAwait(false) keeps the continuation off the caller's context, which the
                // blocking wrappers rely on.
                using (var _result = await operations.GetUserDocumentInTrayDirectoryWithHttpMessagesAsync(userID, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is returned as deserialized; nothing here checks it for null or
                    // empty.
                    return _result.Body;
                }
            }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static InspctUserModel CheckSYRELINUserExists(this IInspct operations, string username, string password)
            {
                // Passes the password through unchanged. The blocking call uses
                // CancellationToken.None, so it cannot be cancelled; use the async overload when
                // cancellation is needed.
                return Task.Factory.StartNew(s => ((IInspct)s).CheckSYRELINUserExistsAsync(username, password), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<InspctUserModel> CheckSYRELINUserExistsAsync(this IInspct operations, string username, string password, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Passes null for the custom headers, so only the client's default headers are
                // sent.
                using (var _result = await operations.CheckSYRELINUserExistsWithHttpMessagesAsync(username, password, null, cancellationToken).ConfigureAwait(false))
                {
                    // A null body is returned unchanged, so callers should check for null before
                    // use.
                    return _result.Body;
                }
            }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static IList<InspctUserModel> GetSYRELINUsers(this IInspct operations, bool includeDeleted)
            {
                // The operations instance goes in as the task state and is cast back inside the
                // lambda. The username, includeDeleted and other arguments are still captured by
                // closure.
                return Task.Factory.StartNew(s => ((IInspct)s).GetSYRELINUsersAsync(includeDeleted), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<InspctUserModel>> GetSYRELINUsersAsync(this IInspct operations, bool includeDeleted, CancellationToken cancellationToken = default(CancellationToken))
            {
                // includeDeleted is sent as given; whether deleted users are filtered is decided
                // by the service.
                using (var _result = await operations.GetSYRELINUsersWithHttpMessagesAsync(includeDeleted, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static IList<InspctDevelopmentModel> SyncDevelopmentsToInspctWebApi(this IInspct operations)
            {
                // Takes no arguments beyond the operations group, so the result depends only on
                // what the service returns for this client.
                return Task.Factory.StartNew(s => ((IInspct)s).SyncDevelopmentsToInspctWebApiAsync(), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<InspctDevelopmentModel>> SyncDevelopmentsToInspctWebApiAsync(this IInspct operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.SyncDevelopmentsToInspctWebApiWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static InspctPdfReturnModel SyncPDFInspectionToSYRELIN(this IInspct operations, InspctDataChunk data)
            {
                // Sends one InspctDataChunk per call. A caller uploading a PDF in several chunks
                // must make one call per chunk, and the order of those calls is left to the
                // caller.
                return Task.Factory.StartNew(s => ((IInspct)s).SyncPDFInspectionToSYRELINAsync(data), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<InspctPdfReturnModel> SyncPDFInspectionToSYRELINAsync(this IInspct operations, InspctDataChunk data, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Each chunk upload is a separate request. A failure throws here and ends this
                // call without affecting chunks already sent.
                using (var _result = await operations.SyncPDFInspectionToSYRELINWithHttpMessagesAsync(data, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static bool? InTrayModuleActive(this IInspct operations)
            {
                // The result is a nullable bool, so a null body is passed through as null. Callers
                // must treat null as different from false.
                return Task.Factory.StartNew(s => ((IInspct)s).InTrayModuleActiveAsync(), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<bool?> InTrayModuleActiveAsync(this IInspct operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.InTrayModuleActiveWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns null when the response body is empty or null, as bool? allows.
                    return _result.Body;
                }
            }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static IList<UserAPIModel> GetSYRELINUsersWithInTray(this IInspct operations, string developmentIDStr)
            {
                // The development ID is passed as a string, and any parsing is left to the
                // service.
                return Task.Factory.StartNew(s => ((IInspct)s).GetSYRELINUsersWithInTrayAsync(developmentIDStr), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<UserAPIModel>> GetSYRELINUsersWithInTrayAsync(this IInspct operations, string developmentIDStr, CancellationToken cancellationToken = default(CancellationToken))
            {
                // developmentIDStr is forwarded as is, whether it is null or empty.
                using (var _result = await operations.GetSYRELINUsersWithInTrayWithHttpMessagesAsync(developmentIDStr, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

    }
}
