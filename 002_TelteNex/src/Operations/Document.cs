/*
 * Exposes the service's Document routes as one-call wrappers over Client.SendAsync, each a GET
 * call to a fixed path under api/Document. Arguments go in a fresh name-to-value dictionary built
 * on every call, with null in the body slot. The three parameterless routes pass null for the
 * dictionary as well. Results are typed by the generic argument: lists of document or attachment
 * summaries, a single summary, string-to-string dictionaries, a nullable bool, or plain strings
 * for the export, PDF and path routes. The only state is the client reference fixed in the
 * constructor.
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
    /// Document operations, each one call of the client's route helper.
    /// </summary>
    public class Document : IServiceOperations<SYRELINRestAPI>, IDocument
    {
        /// <summary>
        /// Initializes a new instance of the Document class.
        /// </summary>
        /// <param name='client'>
        /// Reference to the service client.
        /// </param>
        public Document(SYRELINRestAPI client)
        {
            // A null client fails here rather than at the first call. The private setter, assigned
            // only in this constructor, keeps the reference fixed afterwards.
            Client = client ?? throw new System.ArgumentNullException("client");
        }

        /// <summary>
        /// Gets a reference to the SYRELINRestAPI
        /// </summary>
        public SYRELINRestAPI Client { get; private set; }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<DocumentSummary>>> GetDocumentListForTypeWithHttpMessagesAsync(string userID, string clientID, int parentModuleTypeID, int? documentTypeID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // parentModuleTypeID is a plain int, but documentTypeID is int?, so a null value can
            // be placed in the dictionary. How that entry is sent is decided by SendAsync, not by
            // this method.
            return Client.SendAsync<IList<DocumentSummary>>(HttpMethod.Get, "api/Document/GetDocumentListForType", null, new Dictionary<string, object> { { "userID", userID }, { "clientID", clientID }, { "parentModuleTypeID", parentModuleTypeID }, { "documentTypeID", documentTypeID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<DocumentSummary>>> GetDocumentListBetweenDatesWithHttpMessagesAsync(string userID, string clientIDFrom, string clientIDTo, System.DateTime fromDate, System.DateTime toDate, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Both the client range (clientIDFrom to clientIDTo) and the date range are passed as
            // given. Nothing here checks that the start precedes the end or that the DateTime
            // values carry a particular kind.
            return Client.SendAsync<IList<DocumentSummary>>(HttpMethod.Get, "api/Document/GetDocumentListBetweenDates", null, new Dictionary<string, object> { { "userID", userID }, { "clientIDFrom", clientIDFrom }, { "clientIDTo", clientIDTo }, { "fromDate", fromDate }, { "toDate", toDate } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<DocumentSummary>> GetDocumentSummaryWithHttpMessagesAsync(string userID, string documentID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // This returns one DocumentSummary for the pair of user and document. It uses the same
            // two keys as the permission check and the export below.
            return Client.SendAsync<DocumentSummary>(HttpMethod.Get, "api/Document/GetDocumentSummary", null, new Dictionary<string, object> { { "userID", userID }, { "documentID", documentID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> CheckDocumentPermissionWithHttpMessagesAsync(string userID, string documentID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The permission answer is a bool?, so a null Body is distinct from an explicit false.
            // The call is independent and is not made by the export methods here.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/Document/CheckDocumentPermission", null, new Dictionary<string, object> { { "userID", userID }, { "documentID", documentID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> ExportDocumentWithHttpMessagesAsync(string userID, string documentID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The exported document comes back as a string in the response body. Its encoding is
            // set by the service.
            return Client.SendAsync<string>(HttpMethod.Get, "api/Document/ExportDocument", null, new Dictionary<string, object> { { "userID", userID }, { "documentID", documentID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> ExportDocumentForClientWithHttpMessagesAsync(string userID, string documentID, string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same as ExportDocument with a third key, clientID, added to the dictionary.
            return Client.SendAsync<string>(HttpMethod.Get, "api/Document/ExportDocumentForClient", null, new Dictionary<string, object> { { "userID", userID }, { "documentID", documentID }, { "clientID", clientID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IDictionary<string, string>>> GetDocumentTypesForModuleWithHttpMessagesAsync(int? parentModuleType, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // parentModuleType is nullable and goes in under that exact key. The answer is a
            // string-to-string dictionary, the same shape as GetDocumentModuleTypes.
            return Client.SendAsync<IDictionary<string, string>>(HttpMethod.Get, "api/Document/GetDocumentTypesForModule", null, new Dictionary<string, object> { { "parentModuleType", parentModuleType } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<DocumentSummary>>> GetDocumentChunkWithHttpMessagesAsync(string userID, string clientID, System.DateTime fromDate, int chunkNumber, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Pages through documents by chunkNumber from a DateTime start. No bound is checked on
            // chunkNumber, so zero or negative values reach SendAsync unchanged.
            return Client.SendAsync<IList<DocumentSummary>>(HttpMethod.Get, "api/Document/GetDocumentChunk", null, new Dictionary<string, object> { { "userID", userID }, { "clientID", clientID }, { "fromDate", fromDate }, { "chunkNumber", chunkNumber } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<DocumentSummary>>> GetDocumentsWithHttpMessagesAsync(string userID, string clientID, string fromDate, int chunkNumber, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sends the same four keys as GetDocumentChunk, but fromDate is a caller-supplied
            // string, not a DateTime. The text is passed on unparsed, so its format is the
            // caller's duty.
            return Client.SendAsync<IList<DocumentSummary>>(HttpMethod.Get, "api/Document/GetDocuments", null, new Dictionary<string, object> { { "userID", userID }, { "clientID", clientID }, { "fromDate", fromDate }, { "chunkNumber", chunkNumber } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IDictionary<string, string>>> GetDocumentModuleTypesWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The route takes no arguments, so null is passed in place of the parameter
            // dictionary.
            return Client.SendAsync<IDictionary<string, string>>(HttpMethod.Get, "api/Document/GetDocumentModuleTypes", null, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> GetDocumentDateFilterWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Also parameterless; the filter comes back as a single string.
            return Client.SendAsync<string>(HttpMethod.Get, "api/Document/GetDocumentDateFilter", null, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> GetClientInvoicePDFForBatchWithHttpMessagesAsync(int batch, string type, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // batch is an int, boxed into the dictionary next to the free-form type string. The
            // PDF is returned as a string.
            return Client.SendAsync<string>(HttpMethod.Get, "api/Document/GetClientInvoicePDFForBatch", null, new Dictionary<string, object> { { "batch", batch }, { "type", type } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> GetClientInvoicePDFWithHttpMessagesAsync(string invoiceNumber, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Fetches a single invoice PDF by invoiceNumber. The number is passed as a string, not
            // an int, unlike batch above.
            return Client.SendAsync<string>(HttpMethod.Get, "api/Document/GetClientInvoicePDF", null, new Dictionary<string, object> { { "invoiceNumber", invoiceNumber } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> GetWorkOrderPDFWithHttpMessagesAsync(string workOrderID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same single-key shape as the invoice PDF, keyed by workOrderID.
            return Client.SendAsync<string>(HttpMethod.Get, "api/Document/GetWorkOrderPDF", null, new Dictionary<string, object> { { "workOrderID", workOrderID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> GetEstimateInstructionPDFWithHttpMessagesAsync(string estimateRequestQuoteID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same single-key shape, keyed by estimateRequestQuoteID.
            return Client.SendAsync<string>(HttpMethod.Get, "api/Document/GetEstimateInstructionPDF", null, new Dictionary<string, object> { { "estimateRequestQuoteID", estimateRequestQuoteID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> GetDocumentMapPathWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // A parameterless route like the module-type and date-filter calls, returning one
            // string.
            return Client.SendAsync<string>(HttpMethod.Get, "api/Document/GetDocumentMapPath", null, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<AttachmentSummary>>> GetAttachmentsWithHttpMessagesAsync(string documentID, string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // This lists attachments for a document within a client. Neither ID is checked for
            // null or emptiness before sending.
            return Client.SendAsync<IList<AttachmentSummary>>(HttpMethod.Get, "api/Document/GetAttachments", null, new Dictionary<string, object> { { "documentID", documentID }, { "clientID", clientID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> ExportAttachmentWithHttpMessagesAsync(string userID, long attachmentID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // attachmentID is a long, unlike the string IDs used elsewhere in this class. The
            // exported content returns as a string.
            return Client.SendAsync<string>(HttpMethod.Get, "api/Document/ExportAttachment", null, new Dictionary<string, object> { { "userID", userID }, { "attachmentID", attachmentID } }, customHeaders, cancellationToken);
        }
    }
}
