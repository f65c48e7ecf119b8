using Microsoft.Rest;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using TelteNex.Models;

namespace TelteNex
{
    /// <summary>
    /// Jobs operations.
    /// </summary>
    public interface IJobs
    {
        /// <summary>
        /// Calls Jobs/GetJobsForWebContractor.
        /// </summary>
        Task<HttpOperationResponse<WebJobsBadgesModel>> GetJobsForWebContractorWithHttpMessagesAsync(string webContractorID, int cutOffPeriodMonths, bool showFinishedJobs, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Jobs/GetJobDetails.
        /// </summary>
        Task<HttpOperationResponse<IList<WebJobDetailsModel>>> GetJobDetailsWithHttpMessagesAsync(int orderID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Jobs/GetJobDetail.
        /// </summary>
        Task<HttpOperationResponse<WebJobDetailsModel>> GetJobDetailWithHttpMessagesAsync(int orderID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Jobs/GetProposedInvoice.
        /// </summary>
        Task<HttpOperationResponse<ProposedInvoiceModel>> GetProposedInvoiceWithHttpMessagesAsync(double jobID, int jobTaskSeqNo, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Jobs/UploadProposedInvoice.
        /// </summary>
        Task<HttpOperationResponse<string>> UploadProposedInvoiceWithHttpMessagesAsync(JobDocument pInvoiceFile, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Jobs/SaveProposedInvoice.
        /// </summary>
        Task<HttpOperationResponse<bool?>> SaveProposedInvoiceWithHttpMessagesAsync(ProposedInvoiceModel pInvoice, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Jobs/UpdateProposedInvoice.
        /// </summary>
        Task<HttpOperationResponse<string>> UpdateProposedInvoiceWithHttpMessagesAsync(ProposedInvoiceModel pInvoice, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Jobs/SaveJobFile.
        /// </summary>
        Task<HttpOperationResponse> SaveJobFileWithHttpMessagesAsync(JobDocument doc, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Jobs/SaveJobDetails.
        /// </summary>
        Task<HttpOperationResponse> SaveJobDetailsWithHttpMessagesAsync(int docTypeMemberID, int webDocumentTypeID, string path, int documentGroupMemberID, string sourceID, string audienceID, string file, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Jobs/GetBadgesForWebContractor.
        /// </summary>
        Task<HttpOperationResponse<WebBadgesModel>> GetBadgesForWebContractorWithHttpMessagesAsync(string webContractorID, int cutOffPeriodMonths, int exclude, string lastInvoice, bool showFinishedJobs, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Jobs/GetJobsCompleted.
        /// </summary>
        Task<HttpOperationResponse<int?>> GetJobsCompletedWithHttpMessagesAsync(string webContractorID, System.DateTime start, System.DateTime finish, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Jobs/GetJobsByClientID.
        /// </summary>
        Task<HttpOperationResponse<IList<JobDetailsModel>>> GetJobsByClientIDWithHttpMessagesAsync(string clientID, bool? allJobs = default(bool?), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Jobs/GetJobDocumentsList.
        /// </summary>
        Task<HttpOperationResponse<IList<JobDocumentsModel>>> GetJobDocumentsListWithHttpMessagesAsync(string webUserID, int jobNumber, int taskNumber, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Jobs/DownloadJobDocument.
        /// </summary>
        Task<HttpOperationResponse<string>> DownloadJobDocumentWithHttpMessagesAsync(string documentMemberID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Jobs/GetJobDocumentModel.
        /// </summary>
        Task<HttpOperationResponse<JobDocumentsModel>> GetJobDocumentModelWithHttpMessagesAsync(string documentMemberID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Jobs/ShowShowCompleted.
        /// </summary>
        Task<HttpOperationResponse<bool?>> ShowShowCompletedWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));
    }
}
