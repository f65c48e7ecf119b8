using Microsoft.Rest;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using TelteNex.Models;

namespace TelteNex
{
    /// <summary>
    /// Document operations.
    /// </summary>
    public interface IDocument
    {
        /// <summary>
        /// Calls Document/GetDocumentListForType.
        /// </summary>
        Task<HttpOperationResponse<IList<DocumentSummary>>> GetDocumentListForTypeWithHttpMessagesAsync(string userID, string clientID, int parentModuleTypeID, int? documentTypeID = default(int?), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Document/GetDocumentListBetweenDates.
        /// </summary>
        Task<HttpOperationResponse<IList<DocumentSummary>>> GetDocumentListBetweenDatesWithHttpMessagesAsync(string userID, string clientIDFrom, string clientIDTo, System.DateTime fromDate, System.DateTime toDate, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Document/GetDocumentSummary.
        /// </summary>
        Task<HttpOperationResponse<DocumentSummary>> GetDocumentSummaryWithHttpMessagesAsync(string userID, string documentID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Document/CheckDocumentPermission.
        /// </summary>
        Task<HttpOperationResponse<bool?>> CheckDocumentPermissionWithHttpMessagesAsync(string userID, string documentID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Document/ExportDocument.
        /// </summary>
        Task<HttpOperationResponse<string>> ExportDocumentWithHttpMessagesAsync(string userID, string documentID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Document/ExportDocumentForClient.
        /// </summary>
        Task<HttpOperationResponse<string>> ExportDocumentForClientWithHttpMessagesAsync(string userID, string documentID, string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Document/GetDocumentTypesForModule.
        /// </summary>
        Task<HttpOperationResponse<IDictionary<string, string>>> GetDocumentTypesForModuleWithHttpMessagesAsync(int? parentModuleType = default(int?), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Document/GetDocumentChunk.
        /// </summary>
        Task<HttpOperationResponse<IList<DocumentSummary>>> GetDocumentChunkWithHttpMessagesAsync(string userID, string clientID, System.DateTime fromDate, int chunkNumber, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Document/GetDocuments.
        /// </summary>
        Task<HttpOperationResponse<IList<DocumentSummary>>> GetDocumentsWithHttpMessagesAsync(string userID, string clientID, string fromDate, int chunkNumber, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Document/GetDocumentModuleTypes.
        /// </summary>
        Task<HttpOperationResponse<IDictionary<string, string>>> GetDocumentModuleTypesWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Document/GetDocumentDateFilter.
        /// </summary>
        Task<HttpOperationResponse<string>> GetDocumentDateFilterWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Document/GetClientInvoicePDFForBatch.
        /// </summary>
        Task<HttpOperationResponse<string>> GetClientInvoicePDFForBatchWithHttpMessagesAsync(int batch, string type, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Document/GetClientInvoicePDF.
        /// </summary>
        Task<HttpOperationResponse<string>> GetClientInvoicePDFWithHttpMessagesAsync(string invoiceNumber, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Document/GetWorkOrderPDF.
        /// </summary>
        Task<HttpOperationResponse<string>> GetWorkOrderPDFWithHttpMessagesAsync(string workOrderID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Document/GetEstimateInstructionPDF.
        /// </summary>
        Task<HttpOperationResponse<string>> GetEstimateInstructionPDFWithHttpMessagesAsync(string estimateRequestQuoteID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Document/GetDocumentMapPath.
        /// </summary>
        Task<HttpOperationResponse<string>> GetDocumentMapPathWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Document/GetAttachments.
        /// </summary>
        Task<HttpOperationResponse<IList<AttachmentSummary>>> GetAttachmentsWithHttpMessagesAsync(string documentID, string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Document/ExportAttachment.
        /// </summary>
        Task<HttpOperationResponse<string>> ExportAttachmentWithHttpMessagesAsync(string userID, long attachmentID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));
    }
}
