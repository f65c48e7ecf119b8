namespace TelteNex
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Threading;
    using System.Threading.Tasks;
    using Microsoft.Rest;
    using Models;
    using System.Runtime;

    /// <summary>
    /// Extension methods for Accounting.
    /// </summary>
    public static class AccountingExtensions
    {
            /// <summary>
            /// Method checks for available invoice and returns an image url
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='gPLTIAID'>
            /// </param>
            public static string GetPLInvoicePath(this IAccounting operations, string gPLTIAID)
            {
                // The blocking form starts the asynchronous call on the default thread-pool
                // scheduler rather than calling it directly and waiting. Any synchronization
                // context captured by the caller, such as the Xamarin.Forms main thread, is then
                // never the one the inner awaits need to resume on, so blocking here cannot wait
                // on itself. The operations instance is passed as the task state and cast back
                // inside the lambda. Unwrap turns the Task<Task<string>> from StartNew into a
                // single Task<string>. GetAwaiter().GetResult() rethrows the original exception
                // from the HTTP layer instead of wrapping it in an AggregateException, so callers
                // catch the same exception types as with the asynchronous form.
                // CancellationToken.None means a blocking call cannot be cancelled by the caller
                // once started.
                return Task.Factory.StartNew(s => ((IAccounting)s).GetPLInvoicePathAsync(gPLTIAID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Method checks for available invoice and returns an image url
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='gPLTIAID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<string> GetPLInvoicePathAsync(this IAccounting operations, string gPLTIAID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) keeps the continuation off the caller's context. The
                // blocking wrappers depend on this, together with the thread-pool start, to avoid
                // deadlocks. Null is passed for the custom headers, so only the headers the
                // generated client adds itself are sent. The using block disposes the response
                // wrapper, and with it the HTTP request and response messages, as soon as the body
                // has been read.
                using (var _result = await operations.GetPLInvoicePathWithHttpMessagesAsync(gPLTIAID, null, cancellationToken).ConfigureAwait(false))
                {
                    // Body is the already deserialized value, so it stays usable after the using
                    // block disposes the HTTP messages. It can be null when the service returns an
                    // empty body, and callers must allow for that before using the path.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Method checks for available invoice and returns an image url
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='gPLTIAID'>
            /// </param>
            public static string GetPLInvoiceScan(this IAccounting operations, string gPLTIAID)
            {
                // This follows the same blocking pattern as GetPLInvoicePath: it runs on the
                // thread pool, unwraps the inner task and rethrows the original exception. No
                // cancellation token reaches the request from here.
                return Task.Factory.StartNew(s => ((IAccounting)s).GetPLInvoiceScanAsync(gPLTIAID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Method checks for available invoice and returns an image url
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='gPLTIAID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<string> GetPLInvoiceScanAsync(this IAccounting operations, string gPLTIAID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The invoice-scan lookup is keyed by the same identifier as GetPLInvoicePath, but
                // it calls a separate endpoint. The returned string comes from the service as-is
                // and is not checked here.
                using (var _result = await operations.GetPLInvoiceScanWithHttpMessagesAsync(gPLTIAID, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns null rather than throwing when the service sends no body.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Method checks for available invoice and returns an image url
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='chargeFileID'>
            /// </param>
            public static string GetPLInvoiceScans(this IAccounting operations, string chargeFileID)
            {
                // This overload takes a charge file identifier, not the invoice identifier used by
                // the two methods above. Passing the wrong one would only be caught by the
                // service.
                return Task.Factory.StartNew(s => ((IAccounting)s).GetPLInvoiceScansAsync(chargeFileID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Method checks for available invoice and returns an image url
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='chargeFileID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<string> GetPLInvoiceScansAsync(this IAccounting operations, string chargeFileID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Despite the plural name, the result type is a single string, and it is returned
                // unchanged from the service.
                using (var _result = await operations.GetPLInvoiceScansWithHttpMessagesAsync(chargeFileID, null, cancellationToken).ConfigureAwait(false))
                {
                    // Null is possible here when the response has no content.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets a list of PL Transaction Charges
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientTransactionFileID'>
            /// </param>
            public static IList<PLCharge> GetPLChargeList(this IAccounting operations, string clientTransactionFileID)
            {
                // The blocking wrapper runs the request on the thread pool and waits. On a UI
                // thread this freezes the screen until the charge list arrives or the HTTP client
                // times out.
                return Task.Factory.StartNew(s => ((IAccounting)s).GetPLChargeListAsync(clientTransactionFileID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets a list of PL Transaction Charges
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientTransactionFileID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<PLCharge>> GetPLChargeListAsync(this IAccounting operations, string clientTransactionFileID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is disposed here, but the deserialized list is a separate object
                // and stays valid for the caller.
                using (var _result = await operations.GetPLChargeListWithHttpMessagesAsync(clientTransactionFileID, null, cancellationToken).ConfigureAwait(false))
                {
                    // The list may be null or empty. This method treats both as a normal result
                    // and passes them through unchanged.
                    return _result.Body;
                }
            }




            /// <summary>
            /// Gets a list of PL Transactions
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webContractorID'>
            /// </param>
            /// <param name='cutOffPeriodMonths'>
            /// </param>
            /// <param name='showFinishedJobs'>
            /// </param>
            public static WebTransactionsBadgesModel GetPLTransactionSummaryList(this IAccounting operations, string webContractorID, int cutOffPeriodMonths, bool showFinishedJobs)
            {
                // All three filter arguments are captured by the lambda and sent unchanged. The
                // cut-off in months and the finished-jobs flag are applied by the service, not
                // locally.
                return Task.Factory.StartNew(s => ((IAccounting)s).GetPLTransactionSummaryListAsync(webContractorID, cutOffPeriodMonths, showFinishedJobs), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }





            /// <summary>
            /// Gets a list of PL Transactions
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webContractorID'>
            /// </param>
            /// <param name='cutOffPeriodMonths'>
            /// </param>
            /// <param name='showFinishedJobs'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<WebTransactionsBadgesModel> GetPLTransactionSummaryListAsync(this IAccounting operations, string webContractorID, int cutOffPeriodMonths, bool showFinishedJobs, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The integer cut-off and boolean flag pass straight through. A zero or negative
                // month count is not rejected here and is left to the service to interpret.
                using (var _result = await operations.GetPLTransactionSummaryListWithHttpMessagesAsync(webContractorID, cutOffPeriodMonths, showFinishedJobs, null, cancellationToken).ConfigureAwait(false))
                {
                    // The model groups transactions with badge data as the service returns them.
                    // No counts are recalculated on the client.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets list of transaction records for a given user/client
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// </param>
            /// <param name='clientID'>
            /// </param>
            public static IList<TransactionSummary> GetTransactionSummaryList(this IAccounting operations, string userID, string clientID)
            {
                // Both identifiers are forwarded as given. A null or empty user or client ID is
                // not checked before the request is sent.
                return Task.Factory.StartNew(s => ((IAccounting)s).GetTransactionSummaryListAsync(userID, clientID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets list of transaction records for a given user/client
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// </param>
            /// <param name='clientID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<TransactionSummary>> GetTransactionSummaryListAsync(this IAccounting operations, string userID, string clientID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The user and client IDs are sent together. The service decides which
                // transactions the pair may see.
                using (var _result = await operations.GetTransactionSummaryListWithHttpMessagesAsync(userID, clientID, null, cancellationToken).ConfigureAwait(false))
                {
                    // This may be null or an empty list. Callers that bind it to a list view
                    // should handle both.
                    return _result.Body;
                }
            }



            /// <summary>
            /// Checks user specific client permissions for viewing invoice
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userId'>
            /// </param>
            /// <param name='invoiceNo'>
            /// </param>
            public static bool? CheckInvoicePermission(this IAccounting operations, string userId, string invoiceNo)
            {
                // The result is a nullable bool. Blocking callers get null, not false, when the
                // service returns no body, so a check written as "!= true" is needed to treat that
                // case as denied.
                return Task.Factory.StartNew(s => ((IAccounting)s).CheckInvoicePermissionAsync(userId, invoiceNo), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Checks user specific client permissions for viewing invoice
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userId'>
            /// </param>
            /// <param name='invoiceNo'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<bool?> CheckInvoicePermissionAsync(this IAccounting operations, string userId, string invoiceNo, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The permission check runs on the server for this user and invoice number.
                // Nothing is cached here, so every call is a round trip.
                using (var _result = await operations.CheckInvoicePermissionWithHttpMessagesAsync(userId, invoiceNo, null, cancellationToken).ConfigureAwait(false))
                {
                    // Three outcomes are possible: true, false, and null when no body is returned.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets user client Balance and Overdue Summary Information
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// Logon User ID
            /// </param>
            /// <param name='clientID'>
            /// Client ID
            /// </param>
            public static ClientBalanceSummary GetClientBalanceSummaryInfo(this IAccounting operations, string userID, string clientID)
            {
                // This blocking wrapper is for callers that cannot await. It still runs the
                // request on a thread-pool thread so that blocking cannot deadlock on the caller's
                // context.
                return Task.Factory.StartNew(s => ((IAccounting)s).GetClientBalanceSummaryInfoAsync(userID, clientID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets user client Balance and Overdue Summary Information
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// Logon User ID
            /// </param>
            /// <param name='clientID'>
            /// Client ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<ClientBalanceSummary> GetClientBalanceSummaryInfoAsync(this IAccounting operations, string userID, string clientID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The logon user ID and client ID are forwarded unchanged. Balance and overdue
                // figures are computed by the service.
                using (var _result = await operations.GetClientBalanceSummaryInfoWithHttpMessagesAsync(userID, clientID, null, cancellationToken).ConfigureAwait(false))
                {
                    // The summary object is returned as deserialized. It may be null if the
                    // service sends no content.
                    return _result.Body;
                }
            }



            /// <summary>
            /// Fetches Client DD Details
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientID'>
            /// </param>
            public static ClientDDDetails GetClientDDDetails(this IAccounting operations, string clientID)
            {
                // Direct-debit details are fetched for one client. The blocking form cannot be
                // cancelled, because CancellationToken.None is passed to StartNew and no token
                // reaches the request.
                return Task.Factory.StartNew(s => ((IAccounting)s).GetClientDDDetailsAsync(clientID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Fetches Client DD Details
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<ClientDDDetails> GetClientDDDetailsAsync(this IAccounting operations, string clientID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The client ID is the only input. The details come back exactly as stored on the
                // service side.
                using (var _result = await operations.GetClientDDDetailsWithHttpMessagesAsync(clientID, null, cancellationToken).ConfigureAwait(false))
                {
                    // This may be null for a client with no stored direct-debit details, if the
                    // service answers with an empty body.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Posts the credit card payment transaction to account
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// </param>
            /// <param name='clientID'>
            /// </param>
            /// <param name='postingType'>
            /// </param>
            /// <param name='amount'>
            /// </param>
            /// <param name='reference'>
            /// </param>
            public static PostingResponse PostCreditCardPayment(this IAccounting operations, string userID, string clientID, string postingType, double amount, string reference)
            {
                // This is a posting call that changes the account. The blocking form waits until
                // the server answers or the HTTP client times out, because no cancellation token
                // reaches the request.
                return Task.Factory.StartNew(s => ((IAccounting)s).PostCreditCardPaymentAsync(userID, clientID, postingType, amount, reference), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Posts the credit card payment transaction to account
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// </param>
            /// <param name='clientID'>
            /// </param>
            /// <param name='postingType'>
            /// </param>
            /// <param name='amount'>
            /// </param>
            /// <param name='reference'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<PostingResponse> PostCreditCardPaymentAsync(this IAccounting operations, string userID, string clientID, string postingType, double amount, string reference, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The amount is a double and is sent as-is. No rounding to currency precision
                // happens here, so values such as 10.1 + 0.2 reach the service carrying any
                // floating-point error they already have.
                using (var _result = await operations.PostCreditCardPaymentWithHttpMessagesAsync(userID, clientID, postingType, amount, reference, null, cancellationToken).ConfigureAwait(false))
                {
                    // The posting response is the only record of the outcome returned to the
                    // caller. A null here means the service sent no body, not that the posting
                    // failed.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Logs the payment transaction where no posting to account has been made
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='paymentTransaction'>
            /// </param>
            /// <param name='status'>
            /// </param>
            public static void LogPayment(this IAccounting operations, PaymentTransaction paymentTransaction, string status)
            {
                // This operation returns no value. GetResult() still waits for the request to
                // finish, and it rethrows any exception, so a logging failure surfaces to the
                // caller.
                Task.Factory.StartNew(s => ((IAccounting)s).LogPaymentAsync(paymentTransaction, status), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Logs the payment transaction where no posting to account has been made
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='paymentTransaction'>
            /// </param>
            /// <param name='status'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task LogPaymentAsync(this IAccounting operations, PaymentTransaction paymentTransaction, string status, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response has no body to return and is disposed once the call completes. Any
                // exception from the call propagates out of this method.
                (await operations.LogPaymentWithHttpMessagesAsync(paymentTransaction, status, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Posts the credit card payment transaction and fee to account (uses transaction ref as
            /// description)
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// </param>
            /// <param name='clientID'>
            /// </param>
            /// <param name='postingType'>
            /// </param>
            /// <param name='amount'>
            /// </param>
            /// <param name='reference'>
            /// </param>
            /// <param name='fee'>
            /// </param>
            /// <param name='accountType'>
            /// </param>
            /// <param name='vendorTxCode'>
            /// </param>
            public static PostingResponse PostCreditCardPaymentWithFee(this IAccounting operations, string userID, string clientID, string postingType, double amount, string reference, double fee, string accountType, string vendorTxCode)
            {
                // All eight payment arguments are captured and forwarded in the same order.
                // Reordering the amount and fee, both doubles, would still compile but would post
                // the wrong figures.
                return Task.Factory.StartNew(s => ((IAccounting)s).PostCreditCardPaymentWithFeeAsync(userID, clientID, postingType, amount, reference, fee, accountType, vendorTxCode), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Posts the credit card payment transaction and fee to account (uses transaction ref as
            /// description)
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// </param>
            /// <param name='clientID'>
            /// </param>
            /// <param name='postingType'>
            /// </param>
            /// <param name='amount'>
            /// </param>
            /// <param name='reference'>
            /// </param>
            /// <param name='fee'>
            /// </param>
            /// <param name='accountType'>
            /// </param>
            /// <param name='vendorTxCode'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<PostingResponse> PostCreditCardPaymentWithFeeAsync(this IAccounting operations, string userID, string clientID, string postingType, double amount, string reference, double fee, string accountType, string vendorTxCode, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The amount and fee are sent as separate doubles. The service, not this method,
                // combines them into postings, so no total is computed on the client.
                using (var _result = await operations.PostCreditCardPaymentWithFeeWithHttpMessagesAsync(userID, clientID, postingType, amount, reference, fee, accountType, vendorTxCode, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the posting response from the service, or null if it has no body.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Posts the credit card payment transaction and fee to account (uses transaction ref as
            /// description)
            /// </summary>, if the client is paying the fee as a charitable donation, a donation receipt
            /// is generated and emailed to the client
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// </param>
            /// <param name='clientID'>
            /// </param>
            /// <param name='postingType'>
            /// </param>
            /// <param name='amount'>
            /// </param>
            /// <param name='reference'>
            /// </param>
            /// <param name='fee'>
            /// </param>
            /// <param name='accountType'>
            /// </param>
            /// <param name='vendorTxCode'>
            /// </param>
            public static PostingResponse PostCreditCardPaymentWithFeeAndDonation(this IAccounting operations, string userID, string clientID, string postingType, double amount, string reference, double fee, string accountType, string vendorTxCode)
            {
                // This uses the same argument list as PostCreditCardPaymentWithFee but calls a
                // different endpoint. Choosing between the two selects the service-side donation
                // handling.
                return Task.Factory.StartNew(s => ((IAccounting)s).PostCreditCardPaymentWithFeeAndDonationAsync(userID, clientID, postingType, amount, reference, fee, accountType, vendorTxCode), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Posts the credit card payment transaction and fee to account (uses transaction ref as
            /// description)
            /// </summary>, if the client is paying the fee as a charitable donation, a donation receipt
            /// is generated and emailed to the client
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// </param>
            /// <param name='clientID'>
            /// </param>
            /// <param name='postingType'>
            /// </param>
            /// <param name='amount'>
            /// </param>
            /// <param name='reference'>
            /// </param>
            /// <param name='fee'>
            /// </param>
            /// <param name='accountType'>
            /// </param>
            /// <param name='vendorTxCode'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<PostingResponse> PostCreditCardPaymentWithFeeAndDonationAsync(this IAccounting operations, string userID, string clientID, string postingType, double amount, string reference, double fee, string accountType, string vendorTxCode, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The fee is forwarded unchanged. Whether it is treated as a charitable donation,
                // and whether a receipt is emailed, is decided by the service.
                using (var _result = await operations.PostCreditCardPaymentWithFeeAndDonationWithHttpMessagesAsync(userID, clientID, postingType, amount, reference, fee, accountType, vendorTxCode, null, cancellationToken).ConfigureAwait(false))
                {
                    // The response is returned unchanged. Any donation receipt is handled entirely
                    // on the server.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Posts the credit card payment transaction and fee to account (uses transaction ref as
            /// description).
            /// </summary>
            /// <remarks>
            /// If the client is paying the fee as a charitable donation, a donation receipt is generated
            /// and emailed to the client.
            /// If PostingType is MS_POSTING_EMAIL_RECEIPT then an email receipt is sent to the client
            /// using Email in Client Transaction
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='paymentTransaction'>
            /// </param>
            /// <param name='postingType'>
            /// </param>
            /// <param name='amount'>
            /// </param>
            /// <param name='reference'>
            /// </param>
            /// <param name='fee'>
            /// </param>
            /// <param name='accountType'>
            /// </param>
            /// <param name='vendorTxCode'>
            /// </param>
            public static PostingResponse PostCreditCardPaymentWithFeeAndDonationThenEmail(this IAccounting operations, PaymentTransaction paymentTransaction, string postingType, double amount, string reference, double fee, string accountType, string vendorTxCode)
            {
                // This overload takes the whole PaymentTransaction instead of user and client IDs.
                // The client and email details come from that object, so it must be populated
                // before the call.
                return Task.Factory.StartNew(s => ((IAccounting)s).PostCreditCardPaymentWithFeeAndDonationThenEmailAsync(paymentTransaction, postingType, amount, reference, fee, accountType, vendorTxCode), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Posts the credit card payment transaction and fee to account (uses transaction ref as
            /// description).
            /// </summary>
            /// <remarks>
            /// If the client is paying the fee as a charitable donation, a donation receipt is generated
            /// and emailed to the client.
            /// If PostingType is MS_POSTING_EMAIL_RECEIPT then an email receipt is sent to the client
            /// using Email in Client Transaction
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='paymentTransaction'>
            /// </param>
            /// <param name='postingType'>
            /// </param>
            /// <param name='amount'>
            /// </param>
            /// <param name='reference'>
            /// </param>
            /// <param name='fee'>
            /// </param>
            /// <param name='accountType'>
            /// </param>
            /// <param name='vendorTxCode'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<PostingResponse> PostCreditCardPaymentWithFeeAndDonationThenEmailAsync(this IAccounting operations, PaymentTransaction paymentTransaction, string postingType, double amount, string reference, double fee, string accountType, string vendorTxCode, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The transaction object, posting type, amounts, account type and vendor code are
                // all sent together. The posting type string selects the service behaviour,
                // including the email receipt.
                using (var _result = await operations.PostCreditCardPaymentWithFeeAndDonationThenEmailWithHttpMessagesAsync(paymentTransaction, postingType, amount, reference, fee, accountType, vendorTxCode, null, cancellationToken).ConfigureAwait(false))
                {
                    // The posting response comes straight from the service. It may be null when
                    // the body is empty.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Posts the credit card payment transaction and fee to account (uses transaction ref as
            /// description)
            /// </summary>, if the client is paying the fee as a charitable donation, a donation receipt
            /// is generated and emailed to the client
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// </param>
            /// <param name='clientID'>
            /// </param>
            /// <param name='postingType'>
            /// </param>
            /// <param name='amount'>
            /// </param>
            /// <param name='reference'>
            /// </param>
            /// <param name='fee'>
            /// </param>
            /// <param name='accountType'>
            /// </param>
            /// <param name='vendorTxCode'>
            /// </param>
            /// <param name='paymentType'>
            /// Distinguishes between CC and VISADC. Pass in POSTING_TYPE_SUBSCRIPTION_PAYMENT for the
            /// latter
            /// </param>
            public static PostingResponse PostPaymentWithType(this IAccounting operations, string userID, string clientID, string postingType, double amount, string reference, double fee, string accountType, string vendorTxCode, int paymentType)
            {
                // The paymentType integer is captured and forwarded alongside the string
                // postingType. The two are separate arguments and are not checked against each
                // other here.
                return Task.Factory.StartNew(s => ((IAccounting)s).PostPaymentWithTypeAsync(userID, clientID, postingType, amount, reference, fee, accountType, vendorTxCode, paymentType), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Posts the credit card payment transaction and fee to account (uses transaction ref as
            /// description)
            /// </summary>, if the client is paying the fee as a charitable donation, a donation receipt
            /// is generated and emailed to the client
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// </param>
            /// <param name='clientID'>
            /// </param>
            /// <param name='postingType'>
            /// </param>
            /// <param name='amount'>
            /// </param>
            /// <param name='reference'>
            /// </param>
            /// <param name='fee'>
            /// </param>
            /// <param name='accountType'>
            /// </param>
            /// <param name='vendorTxCode'>
            /// </param>
            /// <param name='paymentType'>
            /// Distinguishes between CC and VISADC. Pass in POSTING_TYPE_SUBSCRIPTION_PAYMENT for the
            /// latter
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<PostingResponse> PostPaymentWithTypeAsync(this IAccounting operations, string userID, string clientID, string postingType, double amount, string reference, double fee, string accountType, string vendorTxCode, int paymentType, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The integer payment type distinguishes the card kinds on the service. This
                // method passes it through without validating the value.
                using (var _result = await operations.PostPaymentWithTypeWithHttpMessagesAsync(userID, clientID, postingType, amount, reference, fee, accountType, vendorTxCode, paymentType, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the service's posting response as deserialized.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Brings back the Credit Card Payment Fee - if applicable
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cardType'>
            /// </param>
            /// <param name='amount'>
            /// </param>
            public static double? GetCreditCardCharge(this IAccounting operations, string cardType, double amount)
            {
                // The card type and amount are sent so the service can work out the fee. No fee
                // calculation is done on the client.
                return Task.Factory.StartNew(s => ((IAccounting)s).GetCreditCardChargeAsync(cardType, amount), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Brings back the Credit Card Payment Fee - if applicable
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cardType'>
            /// </param>
            /// <param name='amount'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<double?> GetCreditCardChargeAsync(this IAccounting operations, string cardType, double amount, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The amount is sent as a double. The fee the service returns for it comes back as
                // a nullable double.
                using (var _result = await operations.GetCreditCardChargeWithHttpMessagesAsync(cardType, amount, null, cancellationToken).ConfigureAwait(false))
                {
                    // Null means no fee value was returned, which is different from a fee of zero.
                    // Callers should not add this value to a total without checking it first.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Brings back the Credit Card Payment Fee - if applicable
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static double? GetCharityDonationAmount(this IAccounting operations)
            {
                // Takes no arguments. The donation amount is whatever the service currently
                // reports.
                return Task.Factory.StartNew(s => ((IAccounting)s).GetCharityDonationAmountAsync(), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Brings back the Credit Card Payment Fee - if applicable
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<double?> GetCharityDonationAmountAsync(this IAccounting operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Null is passed for custom headers, as in every other call here.
                using (var _result = await operations.GetCharityDonationAmountWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    // This is a nullable double, so it must be checked for null before it is used
                    // in any arithmetic.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Posts the credit card payment transaction to account
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// </param>
            /// <param name='clientID'>
            /// </param>
            /// <param name='proposedWorkID'>
            /// </param>
            /// <param name='amount'>
            /// </param>
            public static void PostProposedWorkCreditCardPayment(this IAccounting operations, string userID, string clientID, string proposedWorkID, double amount)
            {
                // This is a posting call with no return value. The blocking form only signals
                // failure by throwing.
                Task.Factory.StartNew(s => ((IAccounting)s).PostProposedWorkCreditCardPaymentAsync(userID, clientID, proposedWorkID, amount), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Posts the credit card payment transaction to account
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// </param>
            /// <param name='clientID'>
            /// </param>
            /// <param name='proposedWorkID'>
            /// </param>
            /// <param name='amount'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task PostProposedWorkCreditCardPaymentAsync(this IAccounting operations, string userID, string clientID, string proposedWorkID, double amount, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The proposed-work ID and amount are forwarded unchanged. Success is indicated
                // only by the absence of an exception.
                (await operations.PostProposedWorkCreditCardPaymentWithHttpMessagesAsync(userID, clientID, proposedWorkID, amount, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Posts the batched credit card payment transactions to account
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='toPost'>
            /// </param>
            public static IList<PostingResponse> PostCreditCardPayments(this IAccounting operations, IList<CreditCardPosting> toPost)
            {
                // The whole batch is sent in one request, so a failure surfaces as a single
                // exception for the whole list.
                return Task.Factory.StartNew(s => ((IAccounting)s).PostCreditCardPaymentsAsync(toPost), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Posts the batched credit card payment transactions to account
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='toPost'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<PostingResponse>> PostCreditCardPaymentsAsync(this IAccounting operations, IList<CreditCardPosting> toPost, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The list is passed by reference to the serializer and is not copied or filtered.
                // An empty list is sent as is.
                using (var _result = await operations.PostCreditCardPaymentsWithHttpMessagesAsync(toPost, null, cancellationToken).ConfigureAwait(false))
                {
                    // The result is a list of posting responses, one list for the whole batch.
                    // This method does not check how its entries match the entries in toPost.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Saves the Online Transaction to SYRELIN Online PaymentTransaction Table
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='paymentTransaction'>
            /// </param>
            public static PaymentTransaction SaveOnlineTransaction(this IAccounting operations, PaymentTransaction paymentTransaction)
            {
                // Saving returns a PaymentTransaction from the service, which may differ from the
                // object passed in. Callers should continue with the returned one.
                return Task.Factory.StartNew(s => ((IAccounting)s).SaveOnlineTransactionAsync(paymentTransaction), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Saves the Online Transaction to SYRELIN Online PaymentTransaction Table
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='paymentTransaction'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<PaymentTransaction> SaveOnlineTransactionAsync(this IAccounting operations, PaymentTransaction paymentTransaction, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The transaction is serialized as it stands at the moment of the call.
                using (var _result = await operations.SaveOnlineTransactionWithHttpMessagesAsync(paymentTransaction, null, cancellationToken).ConfigureAwait(false))
                {
                    // The saved record as the service returned it, or null.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get Transaction for gven Vendor TC Code
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='vendorTxCode'>
            /// </param>
            public static PaymentTransaction GetPaymentTransaction(this IAccounting operations, string vendorTxCode)
            {
                // A lookup by vendor transaction code. Nothing is cached here, so each call goes
                // to the service.
                return Task.Factory.StartNew(s => ((IAccounting)s).GetPaymentTransactionAsync(vendorTxCode), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get Transaction for gven Vendor TC Code
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='vendorTxCode'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<PaymentTransaction> GetPaymentTransactionAsync(this IAccounting operations, string vendorTxCode, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The vendor code is forwarded unchanged, including when it is null or empty.
                using (var _result = await operations.GetPaymentTransactionWithHttpMessagesAsync(vendorTxCode, null, cancellationToken).ConfigureAwait(false))
                {
                    // Null when the service returns no body, for example when no record exists and
                    // the service answers with empty content.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Authorise the Transaction when user is logged on
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='paymentTransaction'>
            /// </param>
            public static PaymentTransaction AuthorisePaymentTransaction(this IAccounting operations, PaymentTransaction paymentTransaction)
            {
                // Authorisation runs on the service. The blocking wrapper waits for the service to
                // answer.
                return Task.Factory.StartNew(s => ((IAccounting)s).AuthorisePaymentTransactionAsync(paymentTransaction), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Authorise the Transaction when user is logged on
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='paymentTransaction'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<PaymentTransaction> AuthorisePaymentTransactionAsync(this IAccounting operations, PaymentTransaction paymentTransaction, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The transaction is sent whole, and the authorised version comes back as a new
                // deserialized object.
                using (var _result = await operations.AuthorisePaymentTransactionWithHttpMessagesAsync(paymentTransaction, null, cancellationToken).ConfigureAwait(false))
                {
                    // Use this returned object rather than the argument, because only the returned
                    // one reflects the server's state.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Saves Online Payment Transaction info for latter use (without doing anything with the
            /// transaction info)
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='paymentInfo'>
            /// </param>
            public static bool? SaveOnlinePaymentTransactionInfo(this IAccounting operations, OnlinePaymentTransactionInfo paymentInfo)
            {
                // The nullable bool result lets a caller tell an explicit false apart from an
                // empty response.
                return Task.Factory.StartNew(s => ((IAccounting)s).SaveOnlinePaymentTransactionInfoAsync(paymentInfo), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Saves Online Payment Transaction info for latter use (without doing anything with the
            /// transaction info)
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='paymentInfo'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<bool?> SaveOnlinePaymentTransactionInfoAsync(this IAccounting operations, OnlinePaymentTransactionInfo paymentInfo, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The info object is sent for storage only. This method does not act on its
                // contents.
                using (var _result = await operations.SaveOnlinePaymentTransactionInfoWithHttpMessagesAsync(paymentInfo, null, cancellationToken).ConfigureAwait(false))
                {
                    // Null here means the service sent no body.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get saved Online Payment Transaction info
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='vendorTXCode'>
            /// Vendor Transaction Code
            /// </param>
            public static OnlinePaymentTransactionInfo GetOnlinePaymentTransactionInfo(this IAccounting operations, string vendorTXCode)
            {
                // Reads back what SaveOnlinePaymentTransactionInfo stored, using the vendor
                // transaction code as the key.
                return Task.Factory.StartNew(s => ((IAccounting)s).GetOnlinePaymentTransactionInfoAsync(vendorTXCode), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get saved Online Payment Transaction info
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='vendorTXCode'>
            /// Vendor Transaction Code
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<OnlinePaymentTransactionInfo> GetOnlinePaymentTransactionInfoAsync(this IAccounting operations, string vendorTXCode, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The key is forwarded unchanged. It is not checked for case or whitespace before
                // the request.
                using (var _result = await operations.GetOnlinePaymentTransactionInfoWithHttpMessagesAsync(vendorTXCode, null, cancellationToken).ConfigureAwait(false))
                {
                    // Null when nothing is returned for this code.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Updated the online transaction as called by payment gateway after purchase is made
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='paymentTransaction'>
            /// </param>
            public static bool? UpdateOnlinePaymentTransaction(this IAccounting operations, PaymentTransaction paymentTransaction)
            {
                // The nullable bool result reports the update outcome. Callers should treat null
                // as not confirmed.
                return Task.Factory.StartNew(s => ((IAccounting)s).UpdateOnlinePaymentTransactionAsync(paymentTransaction), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Updated the online transaction as called by payment gateway after purchase is made
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='paymentTransaction'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<bool?> UpdateOnlinePaymentTransactionAsync(this IAccounting operations, PaymentTransaction paymentTransaction, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The whole transaction is sent, and the service decides which fields it updates.
                using (var _result = await operations.UpdateOnlinePaymentTransactionWithHttpMessagesAsync(paymentTransaction, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns true, false or null exactly as received from the service.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get the Transaction record for given vendorTxCode from SYRELIN Online PaymentTransaction
            /// Table
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='vendorTxCode'>
            /// </param>
            public static PaymentTransaction GetOnlinePaymentTransaction(this IAccounting operations, string vendorTxCode)
            {
                // This reads the same kind of record as GetPaymentTransaction through a different
                // endpoint. The two are not interchangeable unless the service treats them alike.
                return Task.Factory.StartNew(s => ((IAccounting)s).GetOnlinePaymentTransactionAsync(vendorTxCode), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get the Transaction record for given vendorTxCode from SYRELIN Online PaymentTransaction
            /// Table
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='vendorTxCode'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<PaymentTransaction> GetOnlinePaymentTransactionAsync(this IAccounting operations, string vendorTxCode, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The vendor code is the only key sent.
                using (var _result = await operations.GetOnlinePaymentTransactionWithHttpMessagesAsync(vendorTxCode, null, cancellationToken).ConfigureAwait(false))
                {
                    // Null when no body is returned.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Service to drive Make Payment PopUp
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientID'>
            /// </param>
            public static ClientPaymentSummary GetClientPaymentSummary(this IAccounting operations, string clientID)
            {
                // Loads, for one client, the summary used to drive the payment popup.
                return Task.Factory.StartNew(s => ((IAccounting)s).GetClientPaymentSummaryAsync(clientID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Service to drive Make Payment PopUp
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<ClientPaymentSummary> GetClientPaymentSummaryAsync(this IAccounting operations, string clientID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The client ID is forwarded unchanged.
                using (var _result = await operations.GetClientPaymentSummaryWithHttpMessagesAsync(clientID, null, cancellationToken).ConfigureAwait(false))
                {
                    // The summary is returned as deserialized, or null.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Service to check if the payment is for Pay PW
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='vendorTXCode'>
            /// </param>
            public static bool? CheckIfPWPaymentFromTXCode(this IAccounting operations, string vendorTXCode)
            {
                // Returns a nullable bool, so null must be handled separately from false.
                return Task.Factory.StartNew(s => ((IAccounting)s).CheckIfPWPaymentFromTXCodeAsync(vendorTXCode), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Service to check if the payment is for Pay PW
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='vendorTXCode'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<bool?> CheckIfPWPaymentFromTXCodeAsync(this IAccounting operations, string vendorTXCode, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The vendor code is sent unchanged. The classification is done by the service.
                using (var _result = await operations.CheckIfPWPaymentFromTXCodeWithHttpMessagesAsync(vendorTXCode, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns true, false or null as received.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Service to Generates a ClientStatement in PDF format
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='fromDate'>
            /// </param>
            /// <param name='toDate'>
            /// </param>
            /// <param name='clientID'>
            /// </param>
            public static string PDFClientStatement(this IAccounting operations, System.DateTime fromDate, System.DateTime toDate, string clientID)
            {
                // The DateTime values are captured as given. Their Kind and any time portion are
                // left to the serializer and the service, because the client does not normalise
                // them.
                return Task.Factory.StartNew(s => ((IAccounting)s).PDFClientStatementAsync(fromDate, toDate, clientID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Service to Generates a ClientStatement in PDF format
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='fromDate'>
            /// </param>
            /// <param name='toDate'>
            /// </param>
            /// <param name='clientID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<string> PDFClientStatementAsync(this IAccounting operations, System.DateTime fromDate, System.DateTime toDate, string clientID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The from and to dates are not checked for order here. A reversed range reaches
                // the service unchanged.
                using (var _result = await operations.PDFClientStatementWithHttpMessagesAsync(fromDate, toDate, clientID, null, cancellationToken).ConfigureAwait(false))
                {
                    // The statement comes back as a string, not as PDF bytes, and is returned
                    // without decoding.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Service to determine whether is allowed or not to Generate a ClientStatement in Pdf
            /// Format
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static bool? AllowGetPDFClientStatement(this IAccounting operations)
            {
                // A feature check that takes no arguments. It costs one round trip on every call.
                return Task.Factory.StartNew(s => ((IAccounting)s).AllowGetPDFClientStatementAsync(), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Service to determine whether is allowed or not to Generate a ClientStatement in Pdf
            /// Format
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<bool?> AllowGetPDFClientStatementAsync(this IAccounting operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Null is passed for the custom headers.
                using (var _result = await operations.AllowGetPDFClientStatementWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    // Null should be treated as not allowed, because it is neither true nor false.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Service to get list of VAT rates for web maitenance request
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static IList<VATRateModel> GetVATRates(this IAccounting operations)
            {
                // Loads the VAT rate list for one request. The list is not cached between calls.
                return Task.Factory.StartNew(s => ((IAccounting)s).GetVATRatesAsync(), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Service to get list of VAT rates for web maitenance request
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<VATRateModel>> GetVATRatesAsync(this IAccounting operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The request carries no parameters.
                using (var _result = await operations.GetVATRatesWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    // The list may be null or empty. Both should be handled before the rates are
                    // shown.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Returns if PTX Onboarding is available/enabled
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static PTXOnboardingEnabled PTXOnboardingEnabled(this IAccounting operations)
            {
                // The method shares its name with its return type. Inside this class, the name
                // refers to the method unless the type is qualified.
                return Task.Factory.StartNew(s => ((IAccounting)s).PTXOnboardingEnabledAsync(), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Returns if PTX Onboarding is available/enabled
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<PTXOnboardingEnabled> PTXOnboardingEnabledAsync(this IAccounting operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Returns the service's flag model unchanged.
                using (var _result = await operations.PTXOnboardingEnabledWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    // Null when the response has no body.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Service to determine whether client is already paying by DD
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientID'>
            /// </param>
            public static bool? AlreadyPayingByDD(this IAccounting operations, string clientID)
            {
                // The client ID is the only input. The result is a nullable bool.
                return Task.Factory.StartNew(s => ((IAccounting)s).AlreadyPayingByDDAsync(clientID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Service to determine whether client is already paying by DD
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<bool?> AlreadyPayingByDDAsync(this IAccounting operations, string clientID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The direct-debit check runs on the service for this client.
                using (var _result = await operations.AlreadyPayingByDDWithHttpMessagesAsync(clientID, null, cancellationToken).ConfigureAwait(false))
                {
                    // Null is distinct from false and should not be read as "not paying".
                    return _result.Body;
                }
            }

            /// <summary>
            /// Returns list of direct debit payment frequencies
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static IList<ClientDDFrequencies> GetDDFrequencies(this IAccounting operations)
            {
                // Frequencies come from the service, so the client has no fixed list to keep in
                // step.
                return Task.Factory.StartNew(s => ((IAccounting)s).GetDDFrequenciesAsync(), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Returns list of direct debit payment frequencies
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<ClientDDFrequencies>> GetDDFrequenciesAsync(this IAccounting operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The request carries no parameters.
                using (var _result = await operations.GetDDFrequenciesWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    // The list may be null or empty.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Returns the details to send to PTX to request Direct Debit payment
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientID'>
            /// </param>
            public static PTXOnboardingDirectDebitRequest PTXOnboardingDirectDebitRequest(this IAccounting operations, string clientID)
            {
                // As with PTXOnboardingEnabled, the method name matches its return type, so
                // references to the type inside this class need qualifying.
                return Task.Factory.StartNew(s => ((IAccounting)s).PTXOnboardingDirectDebitRequestAsync(clientID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Returns the details to send to PTX to request Direct Debit payment
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<PTXOnboardingDirectDebitRequest> PTXOnboardingDirectDebitRequestAsync(this IAccounting operations, string clientID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The request details for the payment provider are built by the service from the
                // client ID alone.
                using (var _result = await operations.PTXOnboardingDirectDebitRequestWithHttpMessagesAsync(clientID, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the request model, or null.
                    return _result.Body;
                }
            }

            /// <summary>
            /// This function handles the logging of attempts for payment by direct debit, and will log
            /// client details
            ///  as at the time the method occurs. Returns attemptID field to be logged with PTX to
            /// track successful/failed attempts
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientID'>
            /// </param>
            public static int? PTXOnboardingLogDirectDebitAttempt(this IAccounting operations, string clientID)
            {
                // The returned attempt ID is what the later results, validation and failure calls
                // expect as attemptID. Calling this first gives them a value to pass.
                return Task.Factory.StartNew(s => ((IAccounting)s).PTXOnboardingLogDirectDebitAttemptAsync(clientID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// This function handles the logging of attempts for payment by direct debit, and will log
            /// client details
            ///  as at the time the method occurs. Returns attemptID field to be logged with PTX to
            /// track successful/failed attempts
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<int?> PTXOnboardingLogDirectDebitAttemptAsync(this IAccounting operations, string clientID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Each call logs a new attempt on the service side. Repeating it is not a no-op.
                using (var _result = await operations.PTXOnboardingLogDirectDebitAttemptWithHttpMessagesAsync(clientID, null, cancellationToken).ConfigureAwait(false))
                {
                    // The attempt ID is nullable. Check it for null before passing it to the
                    // non-nullable attemptID parameters of the later calls.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Returns the results file from PTX to process direct debit payment
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientID'>
            /// </param>
            /// <param name='attemptID'>
            /// </param>
            /// <param name='pTXid'>
            /// </param>
            /// <param name='created'>
            /// </param>
            /// <param name='lastUpdated'>
            /// </param>
            /// <param name='verificationStatus'>
            /// </param>
            /// <param name='bankAccountName'>
            /// </param>
            /// <param name='sortCode'>
            /// </param>
            /// <param name='accountNumber'>
            /// </param>
            /// <param name='clientAccountNo'>
            /// </param>
            /// <param name='results'>
            /// </param>
            /// <param name='frequencyID'>
            /// </param>
            /// <param name='normalMonthlyPayment'>
            /// </param>
            /// <param name='nextThreeMonthsPayment'>
            /// </param>
            public static bool? PTXOnboardingDirectDebitResults(this IAccounting operations, string clientID, int attemptID, string pTXid, System.DateTime created, System.DateTime lastUpdated, bool verificationStatus, string bankAccountName, string sortCode, string accountNumber, string clientAccountNo, string results, int frequencyID, double normalMonthlyPayment, double nextThreeMonthsPayment)
            {
                // Fourteen arguments are captured and forwarded in a fixed order. Several are
                // adjacent strings or doubles, so a swapped pair compiles without any error.
                return Task.Factory.StartNew(s => ((IAccounting)s).PTXOnboardingDirectDebitResultsAsync(clientID, attemptID, pTXid, created, lastUpdated, verificationStatus, bankAccountName, sortCode, accountNumber, clientAccountNo, results, frequencyID, normalMonthlyPayment, nextThreeMonthsPayment), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Returns the results file from PTX to process direct debit payment
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientID'>
            /// </param>
            /// <param name='attemptID'>
            /// </param>
            /// <param name='pTXid'>
            /// </param>
            /// <param name='created'>
            /// </param>
            /// <param name='lastUpdated'>
            /// </param>
            /// <param name='verificationStatus'>
            /// </param>
            /// <param name='bankAccountName'>
            /// </param>
            /// <param name='sortCode'>
            /// </param>
            /// <param name='accountNumber'>
            /// </param>
            /// <param name='clientAccountNo'>
            /// </param>
            /// <param name='results'>
            /// </param>
            /// <param name='frequencyID'>
            /// </param>
            /// <param name='normalMonthlyPayment'>
            /// </param>
            /// <param name='nextThreeMonthsPayment'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<bool?> PTXOnboardingDirectDebitResultsAsync(this IAccounting operations, string clientID, int attemptID, string pTXid, System.DateTime created, System.DateTime lastUpdated, bool verificationStatus, string bankAccountName, string sortCode, string accountNumber, string clientAccountNo, string results, int frequencyID, double normalMonthlyPayment, double nextThreeMonthsPayment, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The bank details, both payment amounts and the frequency ID are sent unchanged.
                // No format or range checks are done here.
                using (var _result = await operations.PTXOnboardingDirectDebitResultsWithHttpMessagesAsync(clientID, attemptID, pTXid, created, lastUpdated, verificationStatus, bankAccountName, sortCode, accountNumber, clientAccountNo, results, frequencyID, normalMonthlyPayment, nextThreeMonthsPayment, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns true, false or null as received.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Called to handle validate and update of DD details back to reporting
            /// transaction that the client has viewed/accepted
            /// the details on the page recieved from PTX
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientID'>
            /// </param>
            /// <param name='attemptID'>
            /// </param>
            /// <param name='pTXid'>
            /// </param>
            /// <param name='created'>
            /// </param>
            /// <param name='lastUpdated'>
            /// </param>
            /// <param name='clientAccountNo'>
            /// </param>
            public static bool? PTXOnboardingDirectDebitValidateResults(this IAccounting operations, string clientID, int attemptID, string pTXid, System.DateTime created, System.DateTime lastUpdated, string clientAccountNo)
            {
                // Uses the same attempt ID as the other onboarding calls for this client. The
                // argument order matches PTXOnboardingLogDirectDebitFailure.
                return Task.Factory.StartNew(s => ((IAccounting)s).PTXOnboardingDirectDebitValidateResultsAsync(clientID, attemptID, pTXid, created, lastUpdated, clientAccountNo), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Called to handle validate and update of DD details back to reporting
            /// transaction that the client has viewed/accepted
            /// the details on the page recieved from PTX
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientID'>
            /// </param>
            /// <param name='attemptID'>
            /// </param>
            /// <param name='pTXid'>
            /// </param>
            /// <param name='created'>
            /// </param>
            /// <param name='lastUpdated'>
            /// </param>
            /// <param name='clientAccountNo'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<bool?> PTXOnboardingDirectDebitValidateResultsAsync(this IAccounting operations, string clientID, int attemptID, string pTXid, System.DateTime created, System.DateTime lastUpdated, string clientAccountNo, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The dates and account number are forwarded unchanged. Validation happens on the
                // service.
                using (var _result = await operations.PTXOnboardingDirectDebitValidateResultsWithHttpMessagesAsync(clientID, attemptID, pTXid, created, lastUpdated, clientAccountNo, null, cancellationToken).ConfigureAwait(false))
                {
                    // Null means no body was returned, not that validation failed.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Returns the results for failed direct debit payment
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientID'>
            /// </param>
            /// <param name='attemptID'>
            /// </param>
            /// <param name='pTXid'>
            /// </param>
            /// <param name='created'>
            /// </param>
            /// <param name='lastUpdated'>
            /// </param>
            /// <param name='clientAccountNo'>
            /// </param>
            public static bool? PTXOnboardingLogDirectDebitFailure(this IAccounting operations, string clientID, int attemptID, string pTXid, System.DateTime created, System.DateTime lastUpdated, string clientAccountNo)
            {
                // Takes the same argument list as the validate call but reaches the failure
                // endpoint. Which of the two is called determines how the attempt is recorded.
                return Task.Factory.StartNew(s => ((IAccounting)s).PTXOnboardingLogDirectDebitFailureAsync(clientID, attemptID, pTXid, created, lastUpdated, clientAccountNo), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Returns the results for failed direct debit payment
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientID'>
            /// </param>
            /// <param name='attemptID'>
            /// </param>
            /// <param name='pTXid'>
            /// </param>
            /// <param name='created'>
            /// </param>
            /// <param name='lastUpdated'>
            /// </param>
            /// <param name='clientAccountNo'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<bool?> PTXOnboardingLogDirectDebitFailureAsync(this IAccounting operations, string clientID, int attemptID, string pTXid, System.DateTime created, System.DateTime lastUpdated, string clientAccountNo, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The attempt ID passed here ties the failure to the attempt logged earlier.
                using (var _result = await operations.PTXOnboardingLogDirectDebitFailureWithHttpMessagesAsync(clientID, attemptID, pTXid, created, lastUpdated, clientAccountNo, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns true, false or null as received.
                    return _result.Body;
                }
            }


            /// <summary>
            /// Function to drive if client payment destination info panel is displayed in main status
            /// grid for available clients
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static bool? ShowPaymentDestination(this IAccounting operations)
            {
                // A display switch fetched on every call, with no arguments.
                return Task.Factory.StartNew(s => ((IAccounting)s).ShowPaymentDestinationAsync(), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Function to drive if client payment destination info panel is displayed in main status
            /// grid for available clients
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<bool?> ShowPaymentDestinationAsync(this IAccounting operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The request carries no parameters.
                using (var _result = await operations.ShowPaymentDestinationWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    // Treat null as not shown, because it is neither true nor false.
                    return _result.Body;
                }
            }
    }
}
