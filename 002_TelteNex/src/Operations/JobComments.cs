/*
 * Wraps the api/JobComments endpoints of the SYRELINRestAPI service. Each method turns its
 * arguments into a single SendAsync call on the shared client, using a fixed relative route.
 * Create, amend and upload send their model as the body of a POST with no argument dictionary. The
 * three reads send a GET with no body and put their arguments in a dictionary keyed by parameter
 * name. The only state is the client reference set in the constructor, so calls are independent
 * and can be made in any order. Custom headers and the cancellation token are passed on exactly as
 * the caller gave them.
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
    /// JobComments operations, each one call of the client's route helper.
    /// </summary>
    public class JobComments : IServiceOperations<SYRELINRestAPI>, IJobComments
    {
        /// <summary>
        /// Initializes a new instance of the JobComments class.
        /// </summary>
        /// <param name='client'>
        /// Reference to the service client.
        /// </param>
        public JobComments(SYRELINRestAPI client)
        {
            // A null client throws before anything is assigned, so Client is never null once
            // construction succeeds. The setter is private, and nothing in this class reassigns
            // it.
            Client = client ?? throw new System.ArgumentNullException("client");
        }

        /// <summary>
        /// Gets a reference to the SYRELINRestAPI
        /// </summary>
        public SYRELINRestAPI Client { get; private set; }

        /// <inheritdoc />
        public Task<HttpOperationResponse<int?>> CreateJobCommentWithHttpMessagesAsync(JobCommentsModel jobComment, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The comment model goes as the POST body with no argument dictionary. The int? type
            // argument matches the declared response type. The task is returned without awaiting,
            // so an exception thrown synchronously by SendAsync escapes this method directly
            // rather than through the task.
            return Client.SendAsync<int?>(HttpMethod.Post, "api/JobComments/CreateJobComment", jobComment, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> AmendJobCommentWithHttpMessagesAsync(JobCommentsModel jobComment, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Uses the same model type and argument pattern as create, but a different route and a
            // bool? response type.
            return Client.SendAsync<bool?>(HttpMethod.Post, "api/JobComments/AmendJobComment", jobComment, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> UploadJobCommentFileWithHttpMessagesAsync(JobDocument file, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sends a JobDocument rather than a comment model as the POST body.
            return Client.SendAsync<bool?>(HttpMethod.Post, "api/JobComments/UploadJobCommentFile", file, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<JobCommentsModel>>> GetJobCommentsWithHttpMessagesAsync(string webContractorID, System.DateTime lastUpdatedDate, string commentType, string identifier, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // All four arguments go into the dictionary under their own parameter names.
            // lastUpdatedDate is boxed as a DateTime, so its text format is left to SendAsync.
            // Null strings are placed in the dictionary as they are.
            return Client.SendAsync<IList<JobCommentsModel>>(HttpMethod.Get, "api/JobComments/GetJobComments", null, new Dictionary<string, object> { { "webContractorID", webContractorID }, { "lastUpdatedDate", lastUpdatedDate }, { "commentType", commentType }, { "identifier", identifier } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<RecentCommentsModel>> GetRecentCommentsWithHttpMessagesAsync(string webContractorID, int cutOffPeriodMonths, int exclude, string lastInvoice, bool showFinishedJobs, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The two ints and the bool are boxed unchanged into the dictionary beside the two
            // strings. The call returns one RecentCommentsModel, not a list.
            return Client.SendAsync<RecentCommentsModel>(HttpMethod.Get, "api/JobComments/GetRecentComments", null, new Dictionary<string, object> { { "webContractorID", webContractorID }, { "cutOffPeriodMonths", cutOffPeriodMonths }, { "exclude", exclude }, { "lastInvoice", lastInvoice }, { "showFinishedJobs", showFinishedJobs } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> GetAttachmentWithHttpMessagesAsync(int commentID, int commentAttachmentID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Both IDs are sent as dictionary entries. The response is typed as a plain string.
            return Client.SendAsync<string>(HttpMethod.Get, "api/JobComments/GetAttachment", null, new Dictionary<string, object> { { "commentID", commentID }, { "commentAttachmentID", commentAttachmentID } }, customHeaders, cancellationToken);
        }
    }
}
