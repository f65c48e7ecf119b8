using Microsoft.Rest;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using TelteNex.Models;

namespace TelteNex
{
    /// <summary>
    /// JobComments operations.
    /// </summary>
    public interface IJobComments
    {
        /// <summary>
        /// Calls JobComments/CreateJobComment.
        /// </summary>
        Task<HttpOperationResponse<int?>> CreateJobCommentWithHttpMessagesAsync(JobCommentsModel jobComment, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls JobComments/AmendJobComment.
        /// </summary>
        Task<HttpOperationResponse<bool?>> AmendJobCommentWithHttpMessagesAsync(JobCommentsModel jobComment, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls JobComments/UploadJobCommentFile.
        /// </summary>
        Task<HttpOperationResponse<bool?>> UploadJobCommentFileWithHttpMessagesAsync(JobDocument file, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls JobComments/GetJobComments.
        /// </summary>
        Task<HttpOperationResponse<IList<JobCommentsModel>>> GetJobCommentsWithHttpMessagesAsync(string webContractorID, System.DateTime lastUpdatedDate, string commentType, string identifier, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls JobComments/GetRecentComments.
        /// </summary>
        Task<HttpOperationResponse<RecentCommentsModel>> GetRecentCommentsWithHttpMessagesAsync(string webContractorID, int cutOffPeriodMonths, int exclude, string lastInvoice, bool showFinishedJobs, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls JobComments/GetAttachment.
        /// </summary>
        Task<HttpOperationResponse<string>> GetAttachmentWithHttpMessagesAsync(int commentID, int commentAttachmentID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));
    }
}
