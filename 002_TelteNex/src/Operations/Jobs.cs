/*
 * Wraps the api/Jobs endpoints of the SYRELINRestAPI service, each method making exactly one
 * SendAsync call on the shared client with a fixed route. Four methods send a JobDocument or
 * ProposedInvoiceModel as a POST body. The rest send a GET whose arguments travel in a dictionary
 * keyed by parameter name, and ShowShowCompleted sends neither a body nor a dictionary. Most
 * methods return SendAsync's task directly. The two methods whose result is the non-generic
 * HttpOperationResponse await the call instead. The client reference set at construction is the
 * only shared state, so no call order is required.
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
    /// Jobs operations, each one call of the client's route helper.
    /// </summary>
    public class Jobs : IServiceOperations<SYRELINRestAPI>, IJobs
    {
        /// <summary>
        /// Initializes a new instance of the Jobs class.
        /// </summary>
        /// <param name='client'>
        /// Reference to the service client.
        /// </param>
        public Jobs(SYRELINRestAPI client)
        {
            // Throws ArgumentNullException on a null client before assignment, which keeps Client
            // non-null for every later call.
            Client = client ?? throw new System.ArgumentNullException("client");
        }

        /// <summary>
        /// Gets a reference to the SYRELINRestAPI
        /// </summary>
        public SYRELINRestAPI Client { get; private set; }

        /// <inheritdoc />
        public Task<HttpOperationResponse<WebJobsBadgesModel>> GetJobsForWebContractorWithHttpMessagesAsync(string webContractorID, int cutOffPeriodMonths, bool showFinishedJobs, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The string, int and bool are packed into the dictionary under their parameter names.
            // The call returns a single WebJobsBadgesModel.
            return Client.SendAsync<WebJobsBadgesModel>(HttpMethod.Get, "api/Jobs/GetJobsForWebContractor", null, new Dictionary<string, object> { { "webContractorID", webContractorID }, { "cutOffPeriodMonths", cutOffPeriodMonths }, { "showFinishedJobs", showFinishedJobs } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<WebJobDetailsModel>>> GetJobDetailsWithHttpMessagesAsync(int orderID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Takes the same orderID argument as GetJobDetail below, but uses a different route
            // and is typed to return a list of WebJobDetailsModel.
            return Client.SendAsync<IList<WebJobDetailsModel>>(HttpMethod.Get, "api/Jobs/GetJobDetails", null, new Dictionary<string, object> { { "orderID", orderID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<WebJobDetailsModel>> GetJobDetailWithHttpMessagesAsync(int orderID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Uses the same single-entry dictionary as GetJobDetails but a different route, and is
            // typed to return one WebJobDetailsModel instead of a list.
            return Client.SendAsync<WebJobDetailsModel>(HttpMethod.Get, "api/Jobs/GetJobDetail", null, new Dictionary<string, object> { { "orderID", orderID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<ProposedInvoiceModel>> GetProposedInvoiceWithHttpMessagesAsync(double jobID, int jobTaskSeqNo, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // jobID is a double and is boxed as one. How it is rendered, for example whether 42.0
            // becomes "42", is left to SendAsync.
            return Client.SendAsync<ProposedInvoiceModel>(HttpMethod.Get, "api/Jobs/GetProposedInvoice", null, new Dictionary<string, object> { { "jobID", jobID }, { "jobTaskSeqNo", jobTaskSeqNo } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> UploadProposedInvoiceWithHttpMessagesAsync(JobDocument pInvoiceFile, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Posts the JobDocument as the body, with no dictionary, and is typed to return a
            // string.
            return Client.SendAsync<string>(HttpMethod.Post, "api/Jobs/UploadProposedInvoice", pInvoiceFile, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> SaveProposedInvoiceWithHttpMessagesAsync(ProposedInvoiceModel pInvoice, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sends the same ProposedInvoiceModel body as UpdateProposedInvoice but to a different
            // route, and is typed bool? rather than string.
            return Client.SendAsync<bool?>(HttpMethod.Post, "api/Jobs/SaveProposedInvoice", pInvoice, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> UpdateProposedInvoiceWithHttpMessagesAsync(ProposedInvoiceModel pInvoice, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Matches SaveProposedInvoice except for the route and the string response type.
            return Client.SendAsync<string>(HttpMethod.Post, "api/Jobs/UpdateProposedInvoice", pInvoice, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public async Task<HttpOperationResponse> SaveJobFileWithHttpMessagesAsync(JobDocument doc, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The method awaits instead of returning the task directly, because
            // Task<HttpOperationResponse<object>> is not a Task<HttpOperationResponse>. Awaiting
            // unwraps the response, which then converts to its non-generic base type.
            // ConfigureAwait(false) keeps the continuation off any captured synchronization
            // context.
            return await Client.SendAsync<object>(HttpMethod.Post, "api/Jobs/SaveJobFile", doc, null, customHeaders, cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async Task<HttpOperationResponse> SaveJobDetailsWithHttpMessagesAsync(int docTypeMemberID, int webDocumentTypeID, string path, int documentGroupMemberID, string sourceID, string audienceID, string file, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sends a GET with no body, and all seven values, including path and file, go into the
            // dictionary. Like SaveJobFile, it awaits the call and uses ConfigureAwait(false) so
            // that the generic response can be returned as the non-generic type.
            return await Client.SendAsync<object>(HttpMethod.Get, "api/Jobs/SaveJobDetails", null, new Dictionary<string, object> { { "docTypeMemberID", docTypeMemberID }, { "webDocumentTypeID", webDocumentTypeID }, { "path", path }, { "documentGroupMemberID", documentGroupMemberID }, { "sourceID", sourceID }, { "audienceID", audienceID }, { "file", file } }, customHeaders, cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<WebBadgesModel>> GetBadgesForWebContractorWithHttpMessagesAsync(string webContractorID, int cutOffPeriodMonths, int exclude, string lastInvoice, bool showFinishedJobs, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Uses the same five arguments as GetRecentComments in JobComments, sent to the Jobs
            // route and typed to return a WebBadgesModel.
            return Client.SendAsync<WebBadgesModel>(HttpMethod.Get, "api/Jobs/GetBadgesForWebContractor", null, new Dictionary<string, object> { { "webContractorID", webContractorID }, { "cutOffPeriodMonths", cutOffPeriodMonths }, { "exclude", exclude }, { "lastInvoice", lastInvoice }, { "showFinishedJobs", showFinishedJobs } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<int?>> GetJobsCompletedWithHttpMessagesAsync(string webContractorID, System.DateTime start, System.DateTime finish, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // start and finish are boxed as DateTime values. No check is made here that start
            // precedes finish.
            return Client.SendAsync<int?>(HttpMethod.Get, "api/Jobs/GetJobsCompleted", null, new Dictionary<string, object> { { "webContractorID", webContractorID }, { "start", start }, { "finish", finish } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<JobDetailsModel>>> GetJobsByClientIDWithHttpMessagesAsync(string clientID, bool? allJobs, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // allJobs is a nullable bool. A null value is put into the dictionary as null, and how
            // it is sent depends on SendAsync.
            return Client.SendAsync<IList<JobDetailsModel>>(HttpMethod.Get, "api/Jobs/GetJobsByClientID", null, new Dictionary<string, object> { { "clientID", clientID }, { "allJobs", allJobs } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<JobDocumentsModel>>> GetJobDocumentsListWithHttpMessagesAsync(string webUserID, int jobNumber, int taskNumber, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The webUserID string and the two ints go into the dictionary. The call is typed to
            // return a list of JobDocumentsModel.
            return Client.SendAsync<IList<JobDocumentsModel>>(HttpMethod.Get, "api/Jobs/GetJobDocumentsList", null, new Dictionary<string, object> { { "webUserID", webUserID }, { "jobNumber", jobNumber }, { "taskNumber", taskNumber } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> DownloadJobDocumentWithHttpMessagesAsync(string documentMemberID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // documentMemberID is passed as a string, and the downloaded content is typed as a
            // string response.
            return Client.SendAsync<string>(HttpMethod.Get, "api/Jobs/DownloadJobDocument", null, new Dictionary<string, object> { { "documentMemberID", documentMemberID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<JobDocumentsModel>> GetJobDocumentModelWithHttpMessagesAsync(string documentMemberID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Uses the same dictionary as DownloadJobDocument, but is typed to return the
            // document's JobDocumentsModel rather than its content.
            return Client.SendAsync<JobDocumentsModel>(HttpMethod.Get, "api/Jobs/GetJobDocumentModel", null, new Dictionary<string, object> { { "documentMemberID", documentMemberID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> ShowShowCompletedWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sends a GET with both the body and the dictionary arguments null, so only the route,
            // headers and token are passed on.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/Jobs/ShowShowCompleted", null, null, customHeaders, cancellationToken);
        }
    }
}
