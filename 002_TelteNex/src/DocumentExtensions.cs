namespace TelteNex
{
    using Microsoft.Rest;
    using Models;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Extension methods for Document.
    /// </summary>
    public static class DocumentExtensions
    {
            /// <summary>
            /// Gets all the documents for a particular Module Type
            /// </summary>
            /// <remarks>
            /// Gets all the documents for a particular Module Type, given the key
            /// of the module and the type of the module
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// Primary Key of the user
            /// </param>
            /// <param name='clientID'>
            /// the key used to retrieve the documents
            /// </param>
            /// <param name='parentModuleTypeID'>
            /// the Module Type whose documents are being retrieved
            /// </param>
            /// <param name='documentTypeID'>
            /// Optional field to select type of document
            /// </param>
        public static IList<DocumentSummary> GetDocumentListForType(this IDocument operations, string userID, string clientID, int parentModuleTypeID, int? documentTypeID = default(int?))
        {
            // Runs the async call on the default thread pool scheduler, not the caller's context,
            // and then blocks for the result. Calling it straight and blocking could deadlock a UI
            // thread that the async continuation needs. The operations object goes in as task
            // state instead of a captured variable. The sync form cannot be cancelled because it
            // always passes CancellationToken.None. Exceptions come out unwrapped through
            // GetAwaiter().GetResult(), not wrapped in an AggregateException.
            return Task.Factory.StartNew(s => ((IDocument)s).GetDocumentListForTypeAsync(userID, clientID, parentModuleTypeID, documentTypeID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets all the documents for a particular Module Type
        /// </summary>
        /// <remarks>
        /// Gets all the documents for a particular Module Type, given the key
        /// of the module and the type of the module
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='userID'>
        /// Primary Key of the user
        /// </param>
        /// <param name='clientID'>
        /// the key used to retrieve the documents
        /// </param>
        /// <param name='parentModuleTypeID'>
        /// the Module Type whose documents are being retrieved
        /// </param>
        /// <param name='documentTypeID'>
        /// Optional field to select type of document
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<IList<DocumentSummary>> GetDocumentListForTypeAsync(this IDocument operations, string userID, string clientID, int parentModuleTypeID, int? documentTypeID = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // Passing null for custom headers sends only the client's default headers.
            // ConfigureAwait(false) keeps the continuation off the caller's context, and the sync
            // wrapper relies on that to block safely. Disposing the response also disposes the
            // underlying HTTP request and response messages, so only the deserialized Body may
            // escape this block.
            using (var _result = await operations.GetDocumentListForTypeWithHttpMessagesAsync(userID, clientID, parentModuleTypeID, documentTypeID, null, cancellationToken).ConfigureAwait(false))
            {
                // Body is already deserialized before disposal, so returning it from inside the
                // using block is valid. It may be null if the service sends an empty body.
                // documentTypeID left null leaves the document type unfiltered.
                return _result.Body;
            }
        }

        /// <summary>
        /// Returns the documents that are in between specified dates. This is used
        /// for documents management screens
        /// </summary>
        /// <remarks>
        /// Returns the documents for the user and the clientID
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='userID'>
        /// Primary Key of the user
        /// </param>
        /// <param name='clientIDFrom'>
        /// The starting slot of client ID to fetch documents for
        /// </param>
        /// <param name='clientIDTo'>
        /// The ending slot of client ID to fetch documents for
        /// </param>
        /// <param name='fromDate'>
        /// the starting date on which to fetch the document
        /// </param>
        /// <param name='toDate'>
        /// the ending date on which to fetch the document
        /// </param>
        public static IList<DocumentSummary> GetDocumentListBetweenDates(this IDocument operations, string userID, string clientIDFrom, string clientIDTo, System.DateTime fromDate, System.DateTime toDate)
        {
            // This is the same blocking pattern as the other sync wrappers. It runs on the thread
            // pool and is not cancellable, and it rethrows the original exception rather than an
            // AggregateException.
            return Task.Factory.StartNew(s => ((IDocument)s).GetDocumentListBetweenDatesAsync(userID, clientIDFrom, clientIDTo, fromDate, toDate), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Returns the documents that are in between specified dates. This is used
        /// for documents management screens
        /// </summary>
        /// <remarks>
        /// Returns the documents for the user and the clientID
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='userID'>
        /// Primary Key of the user
        /// </param>
        /// <param name='clientIDFrom'>
        /// The starting slot of client ID to fetch documents for
        /// </param>
        /// <param name='clientIDTo'>
        /// The ending slot of client ID to fetch documents for
        /// </param>
        /// <param name='fromDate'>
        /// the starting date on which to fetch the document
        /// </param>
        /// <param name='toDate'>
        /// the ending date on which to fetch the document
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<IList<DocumentSummary>> GetDocumentListBetweenDatesAsync(this IDocument operations, string userID, string clientIDFrom, string clientIDTo, System.DateTime fromDate, System.DateTime toDate, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Both client ID bounds and both dates go through unchanged. Nothing here checks that
            // fromDate is on or before toDate, or that clientIDFrom comes before clientIDTo. Any
            // such check is left to the service.
            using (var _result = await operations.GetDocumentListBetweenDatesWithHttpMessagesAsync(userID, clientIDFrom, clientIDTo, fromDate, toDate, null, cancellationToken).ConfigureAwait(false))
            {
                // Only the deserialized list survives the disposal of the HTTP response.
                return _result.Body;
            }
        }

        /// <summary>
        /// Returns the summary for a particular document when an document needs
        /// to be updated as to how it should appear in the documents management list
        /// </summary>
        /// <remarks>
        /// Returns the summary of a particular document to work with
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='userID'>
        /// Primary Key of the user
        /// </param>
        /// <param name='documentID'>
        /// Primary key of the document
        /// </param>
        public static DocumentSummary GetDocumentSummary(this IDocument operations, string userID, string documentID)
        {
            // This is a blocking wrapper that runs on the thread pool and uses
            // CancellationToken.None.
            return Task.Factory.StartNew(s => ((IDocument)s).GetDocumentSummaryAsync(userID, documentID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Returns the summary for a particular document when an document needs
        /// to be updated as to how it should appear in the documents management list
        /// </summary>
        /// <remarks>
        /// Returns the summary of a particular document to work with
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='userID'>
        /// Primary Key of the user
        /// </param>
        /// <param name='documentID'>
        /// Primary key of the document
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<DocumentSummary> GetDocumentSummaryAsync(this IDocument operations, string userID, string documentID, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Custom headers are null, so only the client defaults are sent.
            using (var _result = await operations.GetDocumentSummaryWithHttpMessagesAsync(userID, documentID, null, cancellationToken).ConfigureAwait(false))
            {
                // The summary object is returned after the HTTP messages are disposed.
                return _result.Body;
            }
        }

        /// <summary>
        /// Checks to see if the particular user has permission to view the document.
        /// For users coming in through the agent, this checks if the agent is authorized
        /// to view documents for a particular client
        /// </summary>
        /// <remarks>
        /// Checks to see if the particular user has permission to view the document
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='userID'>
        /// Primary Key of the user
        /// </param>
        /// <param name='documentID'>
        /// The document for which permission is being sought
        /// </param>
        public static bool? CheckDocumentPermission(this IDocument operations, string userID, string documentID)
        {
            // Blocking wrapper; the result is a nullable bool, so callers must handle null as well
            // as true and false.
            return Task.Factory.StartNew(s => ((IDocument)s).CheckDocumentPermissionAsync(userID, documentID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Checks to see if the particular user has permission to view the document.
        /// For users coming in through the agent, this checks if the agent is authorized
        /// to view documents for a particular client
        /// </summary>
        /// <remarks>
        /// Checks to see if the particular user has permission to view the document
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='userID'>
        /// Primary Key of the user
        /// </param>
        /// <param name='documentID'>
        /// The document for which permission is being sought
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<bool?> CheckDocumentPermissionAsync(this IDocument operations, string userID, string documentID, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Null headers; the permission answer comes back as bool?.
            using (var _result = await operations.CheckDocumentPermissionWithHttpMessagesAsync(userID, documentID, null, cancellationToken).ConfigureAwait(false))
            {
                // Null is a separate outcome from false. Treating null as true would grant access
                // the service never confirmed.
                return _result.Body;
            }
        }

        /// <summary>
        /// Exports the document in PDF format without verifiying for the client
        /// </summary>
        /// <remarks>
        /// Converts the document to PDF format.
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='userID'>
        /// Primary Key of the user
        /// </param>
        /// <param name='documentID'>
        /// The document to be exported
        /// </param>
        public static string ExportDocument(this IDocument operations, string userID, string documentID)
        {
            // Blocking wrapper around the export call, with no way to cancel it.
            return Task.Factory.StartNew(s => ((IDocument)s).ExportDocumentAsync(userID, documentID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Exports the document in PDF format without verifiying for the client
        /// </summary>
        /// <remarks>
        /// Converts the document to PDF format.
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='userID'>
        /// Primary Key of the user
        /// </param>
        /// <param name='documentID'>
        /// The document to be exported
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<string> ExportDocumentAsync(this IDocument operations, string userID, string documentID, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The exported PDF comes back as a string body, not a stream. The whole document is
            // held in memory as text.
            using (var _result = await operations.ExportDocumentWithHttpMessagesAsync(userID, documentID, null, cancellationToken).ConfigureAwait(false))
            {
                // The string is only valid after the using block because it was read fully before
                // disposal.
                return _result.Body;
            }
        }

        /// <summary>
        /// Converts the document to PDF format after verifying for the client and
        /// if user has permission to download it
        /// </summary>
        /// <remarks>
        /// Converts the document to PDF format and verifies for client if a valid
        /// client is specified and user has permission to download the document.
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='userID'>
        /// Primary Key of the user
        /// </param>
        /// <param name='documentID'>
        /// The document to be exported
        /// </param>
        /// <param name='clientID'>
        /// The client for verification
        /// </param>
        public static string ExportDocumentForClient(this IDocument operations, string userID, string documentID, string clientID)
        {
            // Blocking wrapper; the clientID goes along for the service's own checks.
            return Task.Factory.StartNew(s => ((IDocument)s).ExportDocumentForClientAsync(userID, documentID, clientID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Converts the document to PDF format after verifying for the client and
        /// if user has permission to download it
        /// </summary>
        /// <remarks>
        /// Converts the document to PDF format and verifies for client if a valid
        /// client is specified and user has permission to download the document.
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='userID'>
        /// Primary Key of the user
        /// </param>
        /// <param name='documentID'>
        /// The document to be exported
        /// </param>
        /// <param name='clientID'>
        /// The client for verification
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<string> ExportDocumentForClientAsync(this IDocument operations, string userID, string documentID, string clientID, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Unlike ExportDocumentAsync, this passes clientID, and the service uses it to check
            // the client and the user's download permission.
            using (var _result = await operations.ExportDocumentForClientWithHttpMessagesAsync(userID, documentID, clientID, null, cancellationToken).ConfigureAwait(false))
            {
                // The PDF string body is returned after the response is disposed.
                return _result.Body;
            }
        }

        /// <summary>
        /// Gets a list of all document types from DocumentTypes table
        /// </summary>
        /// <remarks>
        /// Gets the Document Types from the database
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='parentModuleType'>
        /// Optional parameter to filter the results for a particular module
        /// </param>
        public static IDictionary<string, string> GetDocumentTypesForModule(this IDocument operations, int? parentModuleType = default(int?))
        {
            // Blocking wrapper; with parentModuleType left null, the call asks for the unfiltered
            // list.
            return Task.Factory.StartNew(s => ((IDocument)s).GetDocumentTypesForModuleAsync(parentModuleType), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets a list of all document types from DocumentTypes table
        /// </summary>
        /// <remarks>
        /// Gets the Document Types from the database
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='parentModuleType'>
        /// Optional parameter to filter the results for a particular module
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<IDictionary<string, string>> GetDocumentTypesForModuleAsync(this IDocument operations, int? parentModuleType = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // A null parentModuleType is passed through as is. The filter is only applied when a
            // value is given.
            using (var _result = await operations.GetDocumentTypesForModuleWithHttpMessagesAsync(parentModuleType, null, cancellationToken).ConfigureAwait(false))
            {
                // The dictionary maps string keys to string values as sent by the service. Keys
                // are strings even when the service uses numeric IDs.
                return _result.Body;
            }
        }

        /// <summary>
        /// Returns the documents in chunks for the user when the mobile user is using
        /// chunking operations. This is used when an user is requesting documents in
        /// chunks from the Mobile/Phone call with the user and clientID. Returns 0 if
        /// no documents were fetched.
        /// </summary>
        /// <remarks>
        /// Returns the documents for the user and the clientID in chunks
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='userID'>
        /// Primary Key of the user.
        /// </param>
        /// <param name='clientID'>
        /// Agent's Client ID for viewing documents
        /// </param>
        /// <param name='fromDate'>
        /// Date from which to query the documents
        /// </param>
        /// <param name='chunkNumber'>
        /// Which chunk to return documents from
        /// </param>
        public static IList<DocumentSummary> GetDocumentChunk(this IDocument operations, string userID, string clientID, System.DateTime fromDate, int chunkNumber)
        {
            // Blocking wrapper for chunked paging. Callers loop over chunkNumber through this
            // thread pool call.
            return Task.Factory.StartNew(s => ((IDocument)s).GetDocumentChunkAsync(userID, clientID, fromDate, chunkNumber), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Returns the documents in chunks for the user when the mobile user is using
        /// chunking operations. This is used when an user is requesting documents in
        /// chunks from the Mobile/Phone call with the user and clientID. Returns 0 if
        /// no documents were fetched.
        /// </summary>
        /// <remarks>
        /// Returns the documents for the user and the clientID in chunks
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='userID'>
        /// Primary Key of the user.
        /// </param>
        /// <param name='clientID'>
        /// Agent's Client ID for viewing documents
        /// </param>
        /// <param name='fromDate'>
        /// Date from which to query the documents
        /// </param>
        /// <param name='chunkNumber'>
        /// Which chunk to return documents from
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<IList<DocumentSummary>> GetDocumentChunkAsync(this IDocument operations, string userID, string clientID, System.DateTime fromDate, int chunkNumber, CancellationToken cancellationToken = default(CancellationToken))
        {
            // fromDate is passed as a DateTime here, while GetDocumentsAsync takes the same value
            // as a string. Any formatting is up to the serializer on that path.
            using (var _result = await operations.GetDocumentChunkWithHttpMessagesAsync(userID, clientID, fromDate, chunkNumber, null, cancellationToken).ConfigureAwait(false))
            {
                // An empty or null list is the caller's sign that there are no more chunks to
                // fetch.
                return _result.Body;
            }
        }

        /// <summary>
        /// Returns the documents within specified range. Returns 0 if
        /// no documents were fetched.
        /// </summary>
        /// <remarks>
        /// Returns the documents for the user and the clientID in chunks
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='userID'>
        /// Primary Key of the user.
        /// </param>
        /// <param name='clientID'>
        /// Agent's Client ID for viewing documents
        /// </param>
        /// <param name='fromDate'>
        /// Date from which to query the documents
        /// </param>
        /// <param name='chunkNumber'>
        /// Which chunk to return documents from
        /// </param>
        public static IList<DocumentSummary> GetDocuments(this IDocument operations, string userID, string clientID, string fromDate, int chunkNumber)
        {
            // Blocking wrapper; fromDate is a string, so the caller owns its format.
            return Task.Factory.StartNew(s => ((IDocument)s).GetDocumentsAsync(userID, clientID, fromDate, chunkNumber), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Returns the documents within specified range. Returns 0 if
        /// no documents were fetched.
        /// </summary>
        /// <remarks>
        /// Returns the documents for the user and the clientID in chunks
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='userID'>
        /// Primary Key of the user.
        /// </param>
        /// <param name='clientID'>
        /// Agent's Client ID for viewing documents
        /// </param>
        /// <param name='fromDate'>
        /// Date from which to query the documents
        /// </param>
        /// <param name='chunkNumber'>
        /// Which chunk to return documents from
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<IList<DocumentSummary>> GetDocumentsAsync(this IDocument operations, string userID, string clientID, string fromDate, int chunkNumber, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The string date goes through unchanged. This layer does not parse or check it.
            using (var _result = await operations.GetDocumentsWithHttpMessagesAsync(userID, clientID, fromDate, chunkNumber, null, cancellationToken).ConfigureAwait(false))
            {
                // Only the deserialized body survives disposal.
                return _result.Body;
            }
        }

        /// <summary>
        /// Gets a list of all document module types
        /// </summary>
        /// <remarks>
        /// Gets the document module types from the DocumentModuleTypes
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        public static IDictionary<string, string> GetDocumentModuleTypes(this IDocument operations)
        {
            // Blocking wrapper with no parameters apart from the operations object carried as task
            // state.
            return Task.Factory.StartNew(s => ((IDocument)s).GetDocumentModuleTypesAsync(), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets a list of all document module types
        /// </summary>
        /// <remarks>
        /// Gets the document module types from the DocumentModuleTypes
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<IDictionary<string, string>> GetDocumentModuleTypesAsync(this IDocument operations, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Null headers and the caller's cancellation token are the only inputs.
            using (var _result = await operations.GetDocumentModuleTypesWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
            {
                // The dictionary is returned after the HTTP messages are disposed.
                return _result.Body;
            }
        }

        /// <summary>
        /// Gets the vlaue of the document filter for from date
        /// </summary>
        /// <remarks>
        /// Gets the vlaue of the document filter for from date
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        public static string GetDocumentDateFilter(this IDocument operations)
        {
            // Blocking wrapper that returns the filter value as a raw string.
            return Task.Factory.StartNew(s => ((IDocument)s).GetDocumentDateFilterAsync(), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets the vlaue of the document filter for from date
        /// </summary>
        /// <remarks>
        /// Gets the vlaue of the document filter for from date
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<string> GetDocumentDateFilterAsync(this IDocument operations, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The filter value is not parsed here. Any conversion to a date is left to the caller.
            using (var _result = await operations.GetDocumentDateFilterWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
            {
                // The string may be null if the service returns no body.
                return _result.Body;
            }
        }

        /// <summary>
        /// Gets a invoice PDF for a particular batch
        /// </summary>
        /// <remarks>
        /// Gets a invoice PDF for a particular batch
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='batch'>
        /// Primary key of the batch to be fetched
        /// </param>
        /// <param name='type'>
        /// Type of the batch to be fetched. Null for objection letters.
        /// </param>
        public static string GetClientInvoicePDFForBatch(this IDocument operations, int batch, string type)
        {
            // Blocking wrapper; type may be null on purpose, which selects objection letters.
            return Task.Factory.StartNew(s => ((IDocument)s).GetClientInvoicePDFForBatchAsync(batch, type), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets a invoice PDF for a particular batch
        /// </summary>
        /// <remarks>
        /// Gets a invoice PDF for a particular batch
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='batch'>
        /// Primary key of the batch to be fetched
        /// </param>
        /// <param name='type'>
        /// Type of the batch to be fetched. Null for objection letters.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<string> GetClientInvoicePDFForBatchAsync(this IDocument operations, int batch, string type, CancellationToken cancellationToken = default(CancellationToken))
        {
            // batch is a non-nullable int, so a key is always sent. A null type is forwarded
            // untouched.
            using (var _result = await operations.GetClientInvoicePDFForBatchWithHttpMessagesAsync(batch, type, null, cancellationToken).ConfigureAwait(false))
            {
                // The PDF comes back as a string body.
                return _result.Body;
            }
        }

        /// <summary>
        /// gets the PDF of the particular preppared invoice
        /// </summary>
        /// <remarks>
        /// Gets the PDF of the particular prepared invoice in the database
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='invoiceNumber'>
        /// Invoice for which PDF needs to be returned
        /// </param>
        public static string GetClientInvoicePDF(this IDocument operations, string invoiceNumber)
        {
            // Blocking wrapper keyed by invoice number as a string.
            return Task.Factory.StartNew(s => ((IDocument)s).GetClientInvoicePDFAsync(invoiceNumber), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

        /// <summary>
        /// gets the PDF of the particular preppared invoice
        /// </summary>
        /// <remarks>
        /// Gets the PDF of the particular prepared invoice in the database
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='invoiceNumber'>
        /// Invoice for which PDF needs to be returned
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<string> GetClientInvoicePDFAsync(this IDocument operations, string invoiceNumber, CancellationToken cancellationToken = default(CancellationToken))
        {
            // invoiceNumber is forwarded as is, with no null or empty check at this layer.
            using (var _result = await operations.GetClientInvoicePDFWithHttpMessagesAsync(invoiceNumber, null, cancellationToken).ConfigureAwait(false))
            {
                // The PDF string is returned after disposal.
                return _result.Body;
            }
        }

        /// <summary>
        /// Returns the adjustor widgets for the particular workorderID sent in (for
        /// mobile devices response is expected to be compressed according to Blowfish
        /// compression)
        /// </summary>
        /// <remarks>
        /// Returns the adjustor widgets for the particular workorderID sent in (for
        /// mobile devices response is expected to be compressed according to Blowfish
        /// compression)
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='workOrderID'>
        /// The workOrderID for which to return the widgets
        /// </param>
        public static string GetWorkOrderPDF(this IDocument operations, string workOrderID)
        {
            // Blocking wrapper for the work order PDF.
            return Task.Factory.StartNew(s => ((IDocument)s).GetWorkOrderPDFAsync(workOrderID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Returns the adjustor widgets for the particular workorderID sent in (for
        /// mobile devices response is expected to be compressed according to Blowfish
        /// compression)
        /// </summary>
        /// <remarks>
        /// Returns the adjustor widgets for the particular workorderID sent in (for
        /// mobile devices response is expected to be compressed according to Blowfish
        /// compression)
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='workOrderID'>
        /// The workOrderID for which to return the widgets
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<string> GetWorkOrderPDFAsync(this IDocument operations, string workOrderID, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The body is returned exactly as the service sent it. Any decoding or decompression
            // is up to the caller.
            using (var _result = await operations.GetWorkOrderPDFWithHttpMessagesAsync(workOrderID, null, cancellationToken).ConfigureAwait(false))
            {
                // The string survives the disposal of the HTTP response.
                return _result.Body;
            }
        }

        /// <summary>
        /// Returns the estimate instruction file for a particular estimate
        /// </summary>
        /// <remarks>
        /// Returns the estimate instruction file for a particular estimate
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='estimateRequestQuoteID'>
        /// The estimateRequestQuoteID for which to return the widgets
        /// </param>
        public static string GetEstimateInstructionPDF(this IDocument operations, string estimateRequestQuoteID)
        {
            // Blocking wrapper for the estimate instruction file.
            return Task.Factory.StartNew(s => ((IDocument)s).GetEstimateInstructionPDFAsync(estimateRequestQuoteID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Returns the estimate instruction file for a particular estimate
        /// </summary>
        /// <remarks>
        /// Returns the estimate instruction file for a particular estimate
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='estimateRequestQuoteID'>
        /// The estimateRequestQuoteID for which to return the widgets
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<string> GetEstimateInstructionPDFAsync(this IDocument operations, string estimateRequestQuoteID, CancellationToken cancellationToken = default(CancellationToken))
        {
            // estimateRequestQuoteID is a string and is forwarded unchecked.
            using (var _result = await operations.GetEstimateInstructionPDFWithHttpMessagesAsync(estimateRequestQuoteID, null, cancellationToken).ConfigureAwait(false))
            {
                // The file content is returned as a string body.
                return _result.Body;
            }
        }

        /// <summary>
        /// Gets the document mapping path
        /// </summary>
        /// <remarks>
        /// Gets the document mapping path
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        public static string GetDocumentMapPath(this IDocument operations)
        {
            // Blocking wrapper returning a server-side path string.
            return Task.Factory.StartNew(s => ((IDocument)s).GetDocumentMapPathAsync(), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets the document mapping path
        /// </summary>
        /// <remarks>
        /// Gets the document mapping path
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<string> GetDocumentMapPathAsync(this IDocument operations, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Only null headers and the cancellation token go with the request.
            using (var _result = await operations.GetDocumentMapPathWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
            {
                // The path is returned as the service sent it.
                return _result.Body;
            }
        }

        /// <summary>
        /// Gets all the attachments for a particular Document
        /// </summary>
        /// <remarks>
        /// Gets all the attachments for a particular Document
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='documentID'>
        /// the key used to retrieve the documents
        /// </param>
        /// <param name='clientID'>
        /// The client ID for which to get the documents for
        /// </param>
        public static IList<AttachmentSummary> GetAttachments(this IDocument operations, string documentID, string clientID)
        {
            // Blocking wrapper; note that documentID comes before clientID in the argument order.
            return Task.Factory.StartNew(s => ((IDocument)s).GetAttachmentsAsync(documentID, clientID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets all the attachments for a particular Document
        /// </summary>
        /// <remarks>
        /// Gets all the attachments for a particular Document
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='documentID'>
        /// the key used to retrieve the documents
        /// </param>
        /// <param name='clientID'>
        /// The client ID for which to get the documents for
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<IList<AttachmentSummary>> GetAttachmentsAsync(this IDocument operations, string documentID, string clientID, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The argument order must match the WithHttpMessages signature, documentID first.
            // Swapping the two strings still compiles but queries the wrong keys.
            using (var _result = await operations.GetAttachmentsWithHttpMessagesAsync(documentID, clientID, null, cancellationToken).ConfigureAwait(false))
            {
                // The attachment list is returned after the response is disposed.
                return _result.Body;
            }
        }

        /// <summary>
        /// Transforms the attachment into PDF format
        /// </summary>
        /// <remarks>
        /// Transforms the attachment into PDF format
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='userID'>
        /// Primary Key of the user
        /// </param>
        /// <param name='attachmentID'>
        /// The attachment to be exported
        /// </param>
        public static string ExportAttachment(this IDocument operations, string userID, long attachmentID)
        {
            // Blocking wrapper; attachmentID is a long, unlike the string document IDs.
            return Task.Factory.StartNew(s => ((IDocument)s).ExportAttachmentAsync(userID, attachmentID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Transforms the attachment into PDF format
        /// </summary>
        /// <remarks>
        /// Transforms the attachment into PDF format
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='userID'>
        /// Primary Key of the user
        /// </param>
        /// <param name='attachmentID'>
        /// The attachment to be exported
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<string> ExportAttachmentAsync(this IDocument operations, string userID, long attachmentID, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The long attachment ID is sent with the user ID for the export.
            using (var _result = await operations.ExportAttachmentWithHttpMessagesAsync(userID, attachmentID, null, cancellationToken).ConfigureAwait(false))
            {
                // The PDF string body is returned after disposal.
                return _result.Body;
            }
        }
    }
}
