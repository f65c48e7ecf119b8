using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Rest;
using TelteNex.Models;
using System.IO;

namespace TelteNex
{
    /// <summary>
    /// Extension methods for Jobs.
    /// </summary>
    public static class JobsExtensions
    {
            /// <summary>
            /// Business logic to get all the active jobs on web app. Called from Jobs View.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webContractorID'>
            ///  Contractor ID
            /// </param>
            public static WebJobsBadgesModel GetJobsForWebContractor(this IJobs operations, string webContractorID, int cutOffPeriodMonths, bool showFinishedJobs)
            {
                // Runs the async call on a thread-pool thread with TaskScheduler.Default, so its
                // continuations never try to resume on the caller's synchronization context.
                // Blocking a UI thread on it therefore cannot deadlock waiting for that thread to
                // free up. Unwrap turns the Task<Task<T>> from StartNew into a Task<T>, and
                // GetAwaiter().GetResult() rethrows the service's original exception rather than
                // an AggregateException. The operations group is passed as the state argument and
                // cast back inside the lambda, so the lambda reads the IJobs instance from its
                // state parameter. The call blocks the caller until the HTTP round trip finishes
                // and cannot be cancelled.
                return Task.Factory.StartNew(s => ((IJobs)s).GetJobsForWebContractorAsync(webContractorID, cutOffPeriodMonths, showFinishedJobs), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Business logic to get all the active jobs on web app. Called from Jobs View.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webContractorID'>
            ///  Contractor ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<WebJobsBadgesModel> GetJobsForWebContractorAsync(this IJobs operations, string webContractorID, int cutOffPeriodMonths, bool showFinishedJobs, CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) lets the rest of this method run on any thread. That is
                // what keeps the blocking wrapper above from deadlocking. Null is passed for the
                // custom headers, so only the client's default headers go out. A failed status or
                // a deserialization error surfaces as an exception from this await, before the
                // using block is entered.
                using (var _result = await operations.GetJobsForWebContractorWithHttpMessagesAsync(webContractorID, cutOffPeriodMonths, showFinishedJobs, null, cancellationToken).ConfigureAwait(false))
                {
                    // Body is read before the using block disposes the response wrapper, which
                    // also disposes its HTTP request and response messages. Only the deserialized
                    // model leaves this method. It may be null if the service sent an empty body.
                    return _result.Body;
                }
            }

            
            /// <summary>
            /// Business logic to get jobdetail for a specific order/client on web app
            /// called from JobDetails View.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='orderID'>
            /// Job Order ID
            /// </param>
            public static IList<WebJobDetailsModel> GetJobDetails(this IJobs operations, int orderID)
            {
                // Same blocking pattern as GetJobsForWebContractor: it runs on the default
                // scheduler to avoid capturing the UI context, and GetResult surfaces the first
                // exception unwrapped. There is no cancellation token here, so the call cannot be
                // abandoned once started.
                return Task.Factory.StartNew(s => ((IJobs)s).GetJobDetailsAsync(orderID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Business logic to get jobdetail for a specific order/client on web app
            /// called from JobDetails View.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='orderID'>
            /// Job Order ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<IList<WebJobDetailsModel>> GetJobDetailsAsync(this IJobs operations, int orderID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) is needed so the synchronous wrapper can block without
                // deadlocking. No custom headers are sent.
                using (var _result = await operations.GetJobDetailsWithHttpMessagesAsync(orderID, null, cancellationToken).ConfigureAwait(false))
                {
                    // The list is returned after the HTTP messages are disposed. It may be null or
                    // empty, and callers must handle both before indexing.
                    return _result.Body;
                }
            }
            
            /// <summary>
            /// Business logic to get jobdetail for a specific order/client on web app
            /// called from JobDetails View.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='orderID'>
            /// Job Order ID
            /// </param>
            public static WebJobDetailsModel GetJobDetail(this IJobs operations, int orderID)
            {
                // Blocking wrapper for the single-detail call. It follows the same scheduler and
                // exception rules as the list version above.
                return Task.Factory.StartNew(s => ((IJobs)s).GetJobDetailAsync(orderID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Business logic to get jobdetail for a specific order/client on web app
            /// called from JobDetails View.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='orderID'>
            /// Job Order ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<WebJobDetailsModel> GetJobDetailAsync(this IJobs operations, int orderID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) keeps this continuation off the caller's context. No
                // custom headers are sent.
                using (var _result = await operations.GetJobDetailWithHttpMessagesAsync(orderID, null, cancellationToken).ConfigureAwait(false))
                {
                    // The single model is read before disposal. It is null when the response
                    // carried no body.
                    return _result.Body;
                }
            }
            
        
            /// <summary>
            /// Business logic to get proposed invoice 
            /// for a specific order/client/ task on web app.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='jobID'>
            /// Job Order ID
            /// </param>
            /// <param name='jobTaskSeqNo'>
            /// Job Task Sequence Number
            /// </param>
            public static ProposedInvoiceModel GetProposedInvoice(this IJobs operations, double jobID, int jobTaskSeqNo)
            {
                // Blocking wrapper. jobID is a double and is passed through unchanged to the
                // service call, so a whole job number such as 1234 is sent as the double 1234.0.
                return Task.Factory.StartNew(s => ((IJobs)s).GetProposedInvoiceAsync(jobID, jobTaskSeqNo), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Business logic to get proposed invoice 
            /// for a specific order/client/ task on web app.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='jobID'>
            /// Job Order ID
            /// </param>
            /// <param name='jobTaskSeqNo'>
            /// Job Task Sequence Number
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<ProposedInvoiceModel> GetProposedInvoiceAsync(this IJobs operations, double jobID, int jobTaskSeqNo, CancellationToken cancellationToken = default(CancellationToken))
            {
                // jobID and jobTaskSeqNo together select the invoice. ConfigureAwait(false) avoids
                // resuming on the caller's context.
                using (var _result = await operations.GetProposedInvoiceWithHttpMessagesAsync(jobID, jobTaskSeqNo, null, cancellationToken).ConfigureAwait(false))
                {
                    // The invoice model is returned after disposal of the HTTP messages. It may be
                    // null when the service returns no body.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Business logic to upload PInvoice file to azure
            /// and get its name as a response to later save in db
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='pInvoiceFile'>
            /// File Upload Object
            /// </param>
            public static string UploadProposedInvoice(this IJobs operations, JobDocument pInvoiceFile)
            {
                // Blocking wrapper for the upload. The whole JobDocument is captured by the lambda
                // and sent as is. Exceptions surface unwrapped through GetResult.
                return Task.Factory.StartNew(s => ((IJobs)s).UploadProposedInvoiceAsync(pInvoiceFile), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Business logic to upload PInvoice file to azure
            /// and get its name as a response to later save in db
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='pInvoiceFile'>
            /// File Upload Object
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<string> UploadProposedInvoiceAsync(this IJobs operations, JobDocument pInvoiceFile, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The returned string is the stored name the save step later records. The upload
                // must therefore finish before SaveProposedInvoice is called with that name.
                using (var _result = await operations.UploadProposedInvoiceWithHttpMessagesAsync(pInvoiceFile, null, cancellationToken).ConfigureAwait(false))
                {
                    // The name string is read before the response is disposed. It may be null or
                    // empty, and callers should check it before saving.
                    return _result.Body;
                }
            }

            
            /// <summary>
            /// Business logic to save PInvoice details to db.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='pInvoice'>
            /// Proposed Invoice Details Model Object from UI
            /// </param>
            public static bool? SaveProposedInvoice(this IJobs operations, ProposedInvoiceModel pInvoice)
            {
                // Blocking wrapper for the save. The result is a nullable bool, so callers must
                // distinguish null from false.
                return Task.Factory.StartNew(s => ((IJobs)s).SaveProposedInvoiceAsync(pInvoice), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Business logic to save PInvoice details to db.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='pInvoice'>
            /// Proposed Invoice Details Model Object from UI
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<bool?> SaveProposedInvoiceAsync(this IJobs operations, ProposedInvoiceModel pInvoice, CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) keeps the blocking wrapper deadlock-free. No custom
                // headers are sent.
                using (var _result = await operations.SaveProposedInvoiceWithHttpMessagesAsync(pInvoice, null, cancellationToken).ConfigureAwait(false))
                {
                    // A null Body is possible here. Only true should be read as success.
                    return _result.Body;
                }
            }
            
            /// <summary>
            /// Business logic to update PInvoice and pInvoice workflow when it is rejected
            /// and a new pinvoice is uploaded again. Response returns the new azure document name.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='pInvoice'>
            /// Proposed Invoice Details Model Object from UI
            /// </param>
            public static string UpdateProposedInvoice(this IJobs operations, ProposedInvoiceModel pInvoice)
            {
                // Blocking wrapper for the update. The returned string is the new document name
                // for the re-uploaded invoice.
                return Task.Factory.StartNew(s => ((IJobs)s).UpdateProposedInvoiceAsync(pInvoice), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Business logic to update PInvoice and pInvoice workflow when it is rejected
            /// and a new pinvoice is uploaded again. Response returns the new azure document name.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='pInvoice'>
            /// Proposed Invoice Details Model Object from UI
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<string> UpdateProposedInvoiceAsync(this IJobs operations, ProposedInvoiceModel pInvoice, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The update and the new document name come back in one call.
                // ConfigureAwait(false) avoids the caller's context.
                using (var _result = await operations.UpdateProposedInvoiceWithHttpMessagesAsync(pInvoice, null, cancellationToken).ConfigureAwait(false))
                {
                    // Callers should use this returned name in place of any name kept from an
                    // earlier upload.
                    return _result.Body;
                }
            }
            
            /// <summary>
            /// Business logic to call JobFile azure function and upload a file
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='doc'>
            /// JobDocument - File Model representing the file an its info.
            /// </param>
            public static void SaveJobFile(this IJobs operations, JobDocument doc)
            {
                // Blocking wrapper with no result. GetResult still waits for completion and
                // rethrows the first exception, so a failed upload is not silently lost.
                Task.Factory.StartNew(s => ((IJobs)s).SaveJobFileAsync(doc), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Business logic to call JobFile azure function and upload a file
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='doc'>
            /// JobDocument - File Model representing the file an its info.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task SaveJobFileAsync(this IJobs operations, JobDocument doc, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response object is awaited but not kept, so nothing from the body reaches
                // the caller. Only a thrown exception reports failure.
                (await operations.SaveJobFileWithHttpMessagesAsync(doc, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Business logic for calling dbo.spSaveJobDocumentDetails to save document details.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='docTypeMemberID'>
            /// Document Type Member ID
            /// </param>
            /// <param name='webDocumentTypeID'>
            /// Web Doc Type ID
            /// </param>
            /// <param name='path'>
            /// Azure Document Path
            /// </param>
            /// <param name='documentGroupMemberID'>
            /// Document Group Member ID
            /// </param>
            /// <param name='sourceID'>
            /// Source ID
            /// </param>
            /// <param name='audienceID'>
            /// Audience ID
            /// </param>
            /// <param name='file'>
            /// File path in case of internal mobile file upload
            /// </param>
            public static void SaveJobDetails(this IJobs operations, int docTypeMemberID, int webDocumentTypeID, string path, int documentGroupMemberID, string sourceID, string audienceID, string file)
            {
                // Blocking wrapper. All seven values are captured by the lambda and forwarded in
                // the same order. Swapping two int or string arguments would still compile but
                // would send the wrong fields.
                Task.Factory.StartNew(s => ((IJobs)s).SaveJobDetailsAsync(docTypeMemberID, webDocumentTypeID, path, documentGroupMemberID, sourceID, audienceID, file), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Business logic for calling dbo.spSaveJobDocumentDetails to save document details.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='docTypeMemberID'>
            /// Document Type Member ID
            /// </param>
            /// <param name='webDocumentTypeID'>
            /// Web Doc Type ID
            /// </param>
            /// <param name='path'>
            /// Azure Document Path
            /// </param>
            /// <param name='documentGroupMemberID'>
            /// Document Group Member ID
            /// </param>
            /// <param name='sourceID'>
            /// Source ID
            /// </param>
            /// <param name='audienceID'>
            /// Audience ID
            /// </param>
            /// <param name='file'>
            /// File path in case of internal mobile file upload
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task SaveJobDetailsAsync(this IJobs operations, int docTypeMemberID, int webDocumentTypeID, string path, int documentGroupMemberID, string sourceID, string audienceID, string file, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The argument order must match the service method's parameter order exactly,
                // because several neighbours share a type: three ints and four strings. Null is
                // passed for the custom headers. The response is discarded, and only an exception
                // reports failure.
                (await operations.SaveJobDetailsWithHttpMessagesAsync(docTypeMemberID, webDocumentTypeID, path, documentGroupMemberID, sourceID, audienceID, file, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Business logic to get Badges for a webcontractorID on web app. Called
            /// from Jobs Index page.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webContractorID'>
            /// Contractor ID
            /// </param>
            /// <param name='cutOffPeriodMonths'>
            /// If yes--cutoff date is from controller which its 2 months back from present date
            /// </param>
            /// <param name='exclude'>
            /// Exclude badge count if 1
            /// </param>
            /// <param name='lastInvoice'>
            /// Pointer from view that no action has been invoked so dont recompute. 
            /// </param>
            /// <param name='showFinishedJobs'>
            /// Flag that shows all jobs ignoring cutoff dates
            /// </param>
            public static WebBadgesModel GetBadgesForWebContractor(this IJobs operations, string webContractorID, int cutOffPeriodMonths, int exclude, string lastInvoice, bool showFinishedJobs)
            {
                // Blocking wrapper for the badge counts. The parameters are forwarded unchanged,
                // including lastInvoice, which may be null.
                return Task.Factory.StartNew(s => ((IJobs)s).GetBadgesForWebContractorAsync(webContractorID, cutOffPeriodMonths, exclude, lastInvoice, showFinishedJobs), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Business logic to get Badges for a webcontractorID on web app. Called
            /// from Jobs Index page.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webContractorID'>
            /// Contractor ID
            /// </param>
            /// <param name='cutOffPeriodMonths'>
            /// If yes--cutoff date is from controller which its 2 months back from present date
            /// </param>
            /// <param name='exclude'>
            /// Exclude badge count if 1
            /// </param>
            /// <param name='lastInvoice'>
            /// Pointer from view that no action has been invoked so dont recompute. 
            /// </param>
            /// <param name='showFinishedJobs'>
            /// Flag that shows all jobs ignoring cutoff dates
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<WebBadgesModel> GetBadgesForWebContractorAsync(this IJobs operations, string webContractorID, int cutOffPeriodMonths, int exclude, string lastInvoice, bool showFinishedJobs, CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) keeps the wrapper from deadlocking on a UI thread. The
                // parameter order is webContractorID, cutOffPeriodMonths, exclude, lastInvoice,
                // showFinishedJobs; the two adjacent ints are easy to swap by mistake.
                using (var _result = await operations.GetBadgesForWebContractorWithHttpMessagesAsync(webContractorID, cutOffPeriodMonths, exclude, lastInvoice, showFinishedJobs, null, cancellationToken).ConfigureAwait(false))
                {
                    // The badge model is returned after the HTTP messages are disposed. It may be
                    // null.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Business logic to get count of jobs complete for a period: used for payment notifications
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webContractorID'>
            /// Contractor ID
            /// </param>
            /// <param name='start'>
            /// start date for the period
            /// </param>
            /// <param name='finish'>
            /// end date for the period
            /// </param>
            public static int? GetJobsCompleted(this IJobs operations, string webContractorID, System.DateTime start, System.DateTime finish)
            {
                // Blocking wrapper. start and finish are passed as given, with no check that start
                // precedes finish and no conversion of their DateTimeKind.
                return Task.Factory.StartNew(s => ((IJobs)s).GetJobsCompletedAsync(webContractorID, start, finish), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Business logic to get count of jobs complete for a period: used for payment notifications
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webContractorID'>
            /// Contractor ID
            /// </param>
            /// <param name='start'>
            /// start date for the period
            /// </param>
            /// <param name='finish'>
            /// end date for the period
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<int?> GetJobsCompletedAsync(this IJobs operations, string webContractorID, System.DateTime start, System.DateTime finish, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The period bounds are sent unchanged. Whether the ends are inclusive is decided
                // by the service. ConfigureAwait(false) keeps the blocking wrapper safe on a UI
                // thread.
                using (var _result = await operations.GetJobsCompletedWithHttpMessagesAsync(webContractorID, start, finish, null, cancellationToken).ConfigureAwait(false))
                {
                    // The count is nullable, so callers must treat null separately from zero.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Business logic to get all the active jobs by ClientID on web app.
            /// </summary>
            /// <remarks>
            /// Called from client portal by clients
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientID'>
            /// Client ID
            /// </param>
            /// <param name='allJobs'>
            /// If it is ' ' it will come with cutoff period else come with no cutoff period
            /// </param>
            public static IList<JobDetailsModel> GetJobsByClientID(this IJobs operations, string clientID, bool? allJobs = default(bool?))
            {
                // Blocking wrapper. allJobs defaults to null, and null is forwarded as is, which
                // is distinct from false.
                return Task.Factory.StartNew(s => ((IJobs)s).GetJobsByClientIDAsync(clientID, allJobs), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Business logic to get all the active jobs by ClientID on web app.
            /// </summary>
            /// <remarks>
            /// Called from client portal by clients
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientID'>
            /// Client ID
            /// </param>
            /// <param name='allJobs'>
            /// If it is ' ' it will come with cutoff period else come with no cutoff period
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<IList<JobDetailsModel>> GetJobsByClientIDAsync(this IJobs operations, string clientID, bool? allJobs = default(bool?), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The nullable allJobs is passed through unchanged, so null, false and true reach
                // the service as three different inputs.
                using (var _result = await operations.GetJobsByClientIDWithHttpMessagesAsync(clientID, allJobs, null, cancellationToken).ConfigureAwait(false))
                {
                    // The job list may be null or empty after disposal of the HTTP messages.
                    return _result.Body;
                }
            }


            /// <summary>
            /// Business logic to get list of job documents given the web user id.
            /// Called from  jobdocuments view.
            /// </summary>
            /// <remarks>
            /// Called from clients portal and client actions could smarts actions
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webUserID'>
            /// Web User ID
            /// </param>
            /// <param name='jobNumber'>
            /// Job Number
            /// </param>
            /// <param name='taskNumber'>
            /// Job Task Number
            /// </param>
            public static IList<JobDocumentsModel> GetJobDocumentsList(this IJobs operations, string webUserID, int jobNumber, int taskNumber)
            {
                // Blocking wrapper. The job and task numbers are forwarded unchanged together with
                // the web user ID.
                return Task.Factory.StartNew(s => ((IJobs)s).GetJobDocumentsListAsync(webUserID, jobNumber, taskNumber), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Business logic to get list of job documents given the web user id.
            /// Called from  jobdocuments view.
            /// </summary>
            /// <remarks>
            /// Called from clients portal and client actions could smarts actions
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webUserID'>
            /// Web User ID
            /// </param>
            /// <param name='jobNumber'>
            /// Job Number
            /// </param>
            /// <param name='taskNumber'>
            /// Job Task Number
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<IList<JobDocumentsModel>> GetJobDocumentsListAsync(this IJobs operations, string webUserID, int jobNumber, int taskNumber, CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) avoids resuming on the caller's context while the wrapper
                // blocks.
                using (var _result = await operations.GetJobDocumentsListWithHttpMessagesAsync(webUserID, jobNumber, taskNumber, null, cancellationToken).ConfigureAwait(false))
                {
                    // The document list may be null or empty, and callers must check before
                    // binding.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Business logic to get Sas Uri for downloading a doc from azure
            /// given the document member ID. Called from JobDocs View
            /// </summary>
            /// <remarks>
            /// Called from clients portal and client actions could smarts actions
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='documentMemberID'>
            /// Document Member ID
            /// </param>
            public static string DownloadJobDocument(this IJobs operations, string documentMemberID)
            {
                // Blocking wrapper. The returned string is a download URI for the given document
                // member ID.
                return Task.Factory.StartNew(s => ((IJobs)s).DownloadJobDocumentAsync(documentMemberID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Business logic to get Sas Uri for downloading a doc from azure
            /// given the document member ID. Called from JobDocs View
            /// </summary>
            /// <remarks>
            /// Called from clients portal and client actions could smarts actions
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='documentMemberID'>
            /// Document Member ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<string> DownloadJobDocumentAsync(this IJobs operations, string documentMemberID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) keeps the blocking wrapper deadlock-free. No custom
                // headers are sent.
                using (var _result = await operations.DownloadJobDocumentWithHttpMessagesAsync(documentMemberID, null, cancellationToken).ConfigureAwait(false))
                {
                    // The URI string is returned after disposal. Callers should use it promptly
                    // and check it for null before opening it.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Business logic to get JobDocumentsModel Object given the document
            /// member ID. Called from JobDocs View
            /// </summary>
            /// <remarks>
            /// Called from clients portal and client actions could smarts actions
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='documentMemberID'>
            /// Document Member ID
            /// </param>
            public static JobDocumentsModel GetJobDocumentModel(this IJobs operations, string documentMemberID)
            {
                // Blocking wrapper for fetching one document model by member ID.
                return Task.Factory.StartNew(s => ((IJobs)s).GetJobDocumentModelAsync(documentMemberID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Business logic to get JobDocumentsModel Object given the document
            /// member ID. Called from JobDocs View
            /// </summary>
            /// <remarks>
            /// Called from clients portal and client actions could smarts actions
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='documentMemberID'>
            /// Document Member ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<JobDocumentsModel> GetJobDocumentModelAsync(this IJobs operations, string documentMemberID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The same document member ID used for the download link selects the model here.
                using (var _result = await operations.GetJobDocumentModelWithHttpMessagesAsync(documentMemberID, null, cancellationToken).ConfigureAwait(false))
                {
                    // The model may be null when no body is returned.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Business logic to get whether to show completed contractors
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static bool? ShowShowCompleted(this IJobs operations)
            {
                // Blocking wrapper with no inputs. The result is a nullable bool.
                return Task.Factory.StartNew(s => ((IJobs)s).ShowShowCompletedAsync(), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Business logic to get whether to show completed contractors
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<bool?> ShowShowCompletedAsync(this IJobs operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Only default headers are sent and there are no parameters. ConfigureAwait(false)
                // keeps the blocking wrapper safe.
                using (var _result = await operations.ShowShowCompletedWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    // A null result must be handled apart from false by callers.
                    return _result.Body;
                }
            }
    }
}
