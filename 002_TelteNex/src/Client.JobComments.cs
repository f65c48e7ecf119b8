using Microsoft.Rest;
using TelteNex.Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace TelteNex
{
  /// <summary>
  /// Extension wrappers over IJobComments: each operation has an async form that returns only the
  /// response body and a blocking form that waits on the async one.
  /// </summary>
  public static class JobCommentsExtensions
  {
            /// <summary>
            /// Create a new job comment
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='jobComment'>
            /// The new comment to be created
            /// </param>
            public static int? CreateJobComment(this IJobComments operations, JobCommentsModel jobComment)
            {
                // The async call is started on the default thread-pool scheduler and unwrapped
                // before blocking, so its continuations do not need the caller's synchronization
                // context; blocking directly on a UI thread could otherwise deadlock.
                return Task.Factory.StartNew(s => ((IJobComments)s).CreateJobCommentAsync(jobComment), operations, System.Threading.CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Create a new job comment
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='jobComment'>
            /// The new comment to be created
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<int?> CreateJobCommentAsync(this IJobComments operations, JobCommentsModel jobComment, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Passing null for custom headers sends only the client's standard headers;
                // disposing the response wrapper releases the HTTP request and response once the
                // body has been read.
                using (var _result = await operations.CreateJobCommentWithHttpMessagesAsync(jobComment, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is a nullable int, so a response with no value gives null rather
                    // than zero; callers must check for null before using the result.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Amend the comment of a comment
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='jobComment'>
            /// Comment to be amended
            /// </param>
            public static bool? AmendJobComment(this IJobComments operations, JobCommentsModel jobComment)
            {
                // Same blocking pattern as CreateJobComment: no cancellation is possible here
                // because CancellationToken.None is used for both the task start and the request.
                return Task.Factory.StartNew(s => ((IJobComments)s).AmendJobCommentAsync(jobComment), operations, System.Threading.CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Amend the comment of a comment
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='jobComment'>
            /// Comment to be amended
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<bool?> AmendJobCommentAsync(this IJobComments operations, JobCommentsModel jobComment, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.AmendJobCommentWithHttpMessagesAsync(jobComment, null, cancellationToken).ConfigureAwait(false))
                {
                    // Null means the response carried no value, which is distinct from false.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Upload a file
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static bool? UploadJobCommentFile(this IJobComments operations, JobDocument file)
            {
                // The blocking wait rethrows the original exception through
                // GetAwaiter().GetResult() instead of wrapping it in an AggregateException.
                return Task.Factory.StartNew(s => ((IJobComments)s).UploadJobCommentFileAsync(file), operations, System.Threading.CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Upload a file
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<bool?> UploadJobCommentFileAsync(this IJobComments operations, JobDocument file, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.UploadJobCommentFileWithHttpMessagesAsync(file, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is read before the using block ends; returning it after disposal
                    // would still work because it is already deserialized, but the response stream
                    // is closed.
                    return _result.Body;
                }
            }

        /// <summary>
        /// Get job comments
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        public static IList<JobCommentsModel> GetJobComments(this IJobComments operations, string webContractorID, System.DateTime lastUpdatedDate, string commentType, string identifier)
        {
            // lastUpdatedDate is a non-nullable DateTime, so callers wanting every comment must
            // pass some early date rather than omitting it.
            return Task.Factory.StartNew(s => ((IJobComments)s).GetJobCommentsAsync(webContractorID, lastUpdatedDate, commentType, identifier), operations, System.Threading.CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get job comments
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<IList<JobCommentsModel>> GetJobCommentsAsync(this IJobComments operations, string webContractorID, System.DateTime lastUpdatedDate, string commentType, string identifier, CancellationToken cancellationToken = default(CancellationToken))
        {
            // All four filters are forwarded unchanged; any null or empty string handling is left
            // to the generated client and the service.
            using (var _result = await operations.GetJobCommentsWithHttpMessagesAsync(webContractorID, lastUpdatedDate, commentType, identifier, null, cancellationToken).ConfigureAwait(false))
            {
                // The returned list may be null if the service sends no body, so callers should
                // not assume an empty list.
                return _result.Body;
            }
        }

            /// <summary>
            /// Get recent job comments
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static RecentCommentsModel GetRecentComments(this IJobComments operations, string webContractorID, int cutOffPeriodMonths, int exclude, string lastInvoice, bool showFinishedJobs)
            {
                // cutOffPeriodMonths, exclude and showFinishedJobs are value types and are always
                // sent; only webContractorID and lastInvoice can be null.
                return Task.Factory.StartNew(s => ((IJobComments)s).GetRecentCommentsAsync(webContractorID, cutOffPeriodMonths, exclude, lastInvoice, showFinishedJobs), operations, System.Threading.CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get recent job comments
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<RecentCommentsModel> GetRecentCommentsAsync(this IJobComments operations, string webContractorID, int cutOffPeriodMonths, int exclude, string lastInvoice, bool showFinishedJobs, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The token given here is the only way to cancel a recent-comments request; the
                // blocking GetRecentComments never cancels.
                using (var _result = await operations.GetRecentCommentsWithHttpMessagesAsync(webContractorID, cutOffPeriodMonths, exclude, lastInvoice, showFinishedJobs, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

        /// <summary>
        /// Get an attachment
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        public static string GetAttachment(this IJobComments operations, int commentID, int commentAttachmentID)
        {
            // Blocks the calling thread until the attachment has downloaded, which can take a
            // while for large files.
            return Task.Factory.StartNew(s => ((IJobComments)s).GetAttachmentAsync(commentID, commentAttachmentID), operations, System.Threading.CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get an attachment
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<string> GetAttachmentAsync(this IJobComments operations, int commentID, int commentAttachmentID, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The attachment arrives as a string body rather than a stream, so the whole content
            // is held in memory at once.
            using (var _result = await operations.GetAttachmentWithHttpMessagesAsync(commentID, commentAttachmentID, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

  }
}
