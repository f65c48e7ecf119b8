/*
 * Exposes the accounting and payment routes of the REST service through the shared
 * SYRELINRestAPI's SendAsync helper, one method per fixed route under api/Accounting. Most methods
 * are GET calls with a null body, and every argument, including payment amounts, fees and dates,
 * travels as an entry in the name-to-value dictionary. The POST calls instead send a model as the
 * body: a PaymentTransaction, an OnlinePaymentTransactionInfo or a list of CreditCardPosting. Two
 * of the POST calls also add extra values in the dictionary. Routes with no arguments pass null
 * for both the body and the values. All but two methods return the helper's task directly, and
 * those two await it to turn the typed response into a plain HttpOperationResponse.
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
    /// Accounting operations, each one call of the client's route helper.
    /// </summary>
    public class Accounting : IServiceOperations<SYRELINRestAPI>, IAccounting
    {
        /// <summary>
        /// Initializes a new instance of the Accounting class.
        /// </summary>
        /// <param name='client'>
        /// Reference to the service client.
        /// </param>
        public Accounting(SYRELINRestAPI client)
        {
            // Null is refused here with ArgumentNullException. Client has a private setter and is
            // set only in this constructor, so the calls below rely on it being non-null.
            Client = client ?? throw new System.ArgumentNullException("client");
        }

        /// <summary>
        /// Gets a reference to the SYRELINRestAPI
        /// </summary>
        public SYRELINRestAPI Client { get; private set; }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> GetPLInvoicePathWithHttpMessagesAsync(string gPLTIAID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // GET with gPLTIAID as the only entry; the string result comes back from the helper
            // unawaited.
            return Client.SendAsync<string>(HttpMethod.Get, "api/Accounting/GetPLInvoicePath", null, new Dictionary<string, object> { { "gPLTIAID", gPLTIAID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> GetPLInvoiceScanWithHttpMessagesAsync(string gPLTIAID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Uses the same gPLTIAID key as GetPLInvoicePath, so the route string is the only
            // thing that tells the two calls apart.
            return Client.SendAsync<string>(HttpMethod.Get, "api/Accounting/GetPLInvoiceScan", null, new Dictionary<string, object> { { "gPLTIAID", gPLTIAID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> GetPLInvoiceScansWithHttpMessagesAsync(string chargeFileID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Keyed by chargeFileID rather than gPLTIAID, yet it still asks for a single string
            // result.
            return Client.SendAsync<string>(HttpMethod.Get, "api/Accounting/GetPLInvoiceScans", null, new Dictionary<string, object> { { "chargeFileID", chargeFileID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<PLCharge>>> GetPLChargeListWithHttpMessagesAsync(string clientTransactionFileID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Asks for a list of PLCharge for one clientTransactionFileID.
            return Client.SendAsync<IList<PLCharge>>(HttpMethod.Get, "api/Accounting/GetPLChargeList", null, new Dictionary<string, object> { { "clientTransactionFileID", clientTransactionFileID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<WebTransactionsBadgesModel>> GetPLTransactionSummaryListWithHttpMessagesAsync(string webContractorID, int cutOffPeriodMonths, bool showFinishedJobs, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Packs a string, an int month count and a bool into one dictionary, with the int and
            // bool boxed to object. The result is a single WebTransactionsBadgesModel, not a list.
            return Client.SendAsync<WebTransactionsBadgesModel>(HttpMethod.Get, "api/Accounting/GetPLTransactionSummaryList", null, new Dictionary<string, object> { { "webContractorID", webContractorID }, { "cutOffPeriodMonths", cutOffPeriodMonths }, { "showFinishedJobs", showFinishedJobs } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<TransactionSummary>>> GetTransactionSummaryListWithHttpMessagesAsync(string userID, string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sends userID and clientID as separate entries and asks for a list of
            // TransactionSummary.
            return Client.SendAsync<IList<TransactionSummary>>(HttpMethod.Get, "api/Accounting/GetTransactionSummaryList", null, new Dictionary<string, object> { { "userID", userID }, { "clientID", clientID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> CheckInvoicePermissionWithHttpMessagesAsync(string userId, string invoiceNo, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The key here is spelled "userId", unlike "userID" in the other methods of this
            // class. The dictionary carries whatever spelling is written, so changing it changes
            // the name the helper receives. The bool? result can be null as well as true or false.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/Accounting/CheckInvoicePermission", null, new Dictionary<string, object> { { "userId", userId }, { "invoiceNo", invoiceNo } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<ClientBalanceSummary>> GetClientBalanceSummaryInfoWithHttpMessagesAsync(string userID, string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sends the same userID and clientID pair as GetTransactionSummaryList, but asks for a
            // single ClientBalanceSummary.
            return Client.SendAsync<ClientBalanceSummary>(HttpMethod.Get, "api/Accounting/GetClientBalanceSummaryInfo", null, new Dictionary<string, object> { { "userID", userID }, { "clientID", clientID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<ClientDDDetails>> GetClientDDDetailsWithHttpMessagesAsync(string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // A single clientID entry, with a ClientDDDetails model as the result.
            return Client.SendAsync<ClientDDDetails>(HttpMethod.Get, "api/Accounting/GetClientDDDetails", null, new Dictionary<string, object> { { "clientID", clientID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<PostingResponse>> PostCreditCardPaymentWithHttpMessagesAsync(string userID, string clientID, string postingType, double amount, string reference, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Uses GET with a null body. The userID, clientID, postingType, reference and the
            // double amount all go as dictionary entries, with the amount boxed to object, and a
            // PostingResponse is expected back.
            return Client.SendAsync<PostingResponse>(HttpMethod.Get, "api/Accounting/PostCreditCardPayment", null, new Dictionary<string, object> { { "userID", userID }, { "clientID", clientID }, { "postingType", postingType }, { "amount", amount }, { "reference", reference } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public async Task<HttpOperationResponse> LogPaymentWithHttpMessagesAsync(PaymentTransaction paymentTransaction, string status, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // This method is async because the helper is asked for an
            // HttpOperationResponse<object>, and Task<T> is not covariant, so that task cannot be
            // returned as a Task<HttpOperationResponse>. Awaiting unwraps it, and the typed
            // response is returned through its non-generic base. The PaymentTransaction is the
            // POST body, while status goes in the values dictionary. ConfigureAwait(false) lets
            // the continuation run without the caller's synchronisation context.
            return await Client.SendAsync<object>(HttpMethod.Post, "api/Accounting/LogPayment", paymentTransaction, new Dictionary<string, object> { { "status", status } }, customHeaders, cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<PostingResponse>> PostCreditCardPaymentWithFeeWithHttpMessagesAsync(string userID, string clientID, string postingType, double amount, string reference, double fee, string accountType, string vendorTxCode, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Extends PostCreditCardPayment's five values with fee, accountType and vendorTxCode.
            // That makes eight entries in all, still sent by GET with no body.
            return Client.SendAsync<PostingResponse>(HttpMethod.Get, "api/Accounting/PostCreditCardPaymentWithFee", null, new Dictionary<string, object> { { "userID", userID }, { "clientID", clientID }, { "postingType", postingType }, { "amount", amount }, { "reference", reference }, { "fee", fee }, { "accountType", accountType }, { "vendorTxCode", vendorTxCode } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<PostingResponse>> PostCreditCardPaymentWithFeeAndDonationWithHttpMessagesAsync(string userID, string clientID, string postingType, double amount, string reference, double fee, string accountType, string vendorTxCode, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sends exactly the same eight keys as PostCreditCardPaymentWithFee; the route string
            // is the only difference between the two calls.
            return Client.SendAsync<PostingResponse>(HttpMethod.Get, "api/Accounting/PostCreditCardPaymentWithFeeAndDonation", null, new Dictionary<string, object> { { "userID", userID }, { "clientID", clientID }, { "postingType", postingType }, { "amount", amount }, { "reference", reference }, { "fee", fee }, { "accountType", accountType }, { "vendorTxCode", vendorTxCode } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<PostingResponse>> PostCreditCardPaymentWithFeeAndDonationThenEmailWithHttpMessagesAsync(PaymentTransaction paymentTransaction, string postingType, double amount, string reference, double fee, string accountType, string vendorTxCode, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // POST variant: the PaymentTransaction is the body in place of the userID and clientID
            // arguments the GET variants take. The postingType, amount, reference, fee,
            // accountType and vendorTxCode values are still sent alongside it as six dictionary
            // entries.
            return Client.SendAsync<PostingResponse>(HttpMethod.Post, "api/Accounting/PostCreditCardPaymentWithFeeAndDonationThenEmail", paymentTransaction, new Dictionary<string, object> { { "postingType", postingType }, { "amount", amount }, { "reference", reference }, { "fee", fee }, { "accountType", accountType }, { "vendorTxCode", vendorTxCode } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<PostingResponse>> PostPaymentWithTypeWithHttpMessagesAsync(string userID, string clientID, string postingType, double amount, string reference, double fee, string accountType, string vendorTxCode, int paymentType, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sends the eight keys of the fee variants plus an int paymentType, nine entries by
            // GET, with paymentType boxed to object.
            return Client.SendAsync<PostingResponse>(HttpMethod.Get, "api/Accounting/PostPaymentWithType", null, new Dictionary<string, object> { { "userID", userID }, { "clientID", clientID }, { "postingType", postingType }, { "amount", amount }, { "reference", reference }, { "fee", fee }, { "accountType", accountType }, { "vendorTxCode", vendorTxCode }, { "paymentType", paymentType } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<double?>> GetCreditCardChargeWithHttpMessagesAsync(string cardType, double amount, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sends cardType and the double amount and asks for a double?, so a null body can be
            // held rather than forced to a number.
            return Client.SendAsync<double?>(HttpMethod.Get, "api/Accounting/GetCreditCardCharge", null, new Dictionary<string, object> { { "cardType", cardType }, { "amount", amount } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<double?>> GetCharityDonationAmountWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Takes no arguments, so the body and the values are both null and only the headers
            // and token reach the helper.
            return Client.SendAsync<double?>(HttpMethod.Get, "api/Accounting/GetCharityDonationAmount", null, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public async Task<HttpOperationResponse> PostProposedWorkCreditCardPaymentWithHttpMessagesAsync(string userID, string clientID, string proposedWorkID, double amount, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Awaited for the same reason as LogPayment: the helper's
            // HttpOperationResponse<object> task is unwrapped and returned as the non-generic
            // HttpOperationResponse. The four values, including the double amount, go by GET in
            // the dictionary with a null body, and no typed body is exposed to the caller.
            return await Client.SendAsync<object>(HttpMethod.Get, "api/Accounting/PostProposedWorkCreditCardPayment", null, new Dictionary<string, object> { { "userID", userID }, { "clientID", clientID }, { "proposedWorkID", proposedWorkID }, { "amount", amount } }, customHeaders, cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<PostingResponse>>> PostCreditCardPaymentsWithHttpMessagesAsync(IList<CreditCardPosting> toPost, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Batch POST: the whole IList<CreditCardPosting> is the body, no values dictionary is
            // sent, and a list of PostingResponse is expected.
            return Client.SendAsync<IList<PostingResponse>>(HttpMethod.Post, "api/Accounting/PostCreditCardPayments", toPost, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<PaymentTransaction>> SaveOnlineTransactionWithHttpMessagesAsync(PaymentTransaction paymentTransaction, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // POSTs a PaymentTransaction and asks the helper for a PaymentTransaction back, so the
            // caller gets the object as the response gives it, not the one it sent.
            return Client.SendAsync<PaymentTransaction>(HttpMethod.Post, "api/Accounting/SaveOnlineTransaction", paymentTransaction, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<PaymentTransaction>> GetPaymentTransactionWithHttpMessagesAsync(string vendorTxCode, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // GET by vendorTxCode that returns one PaymentTransaction. GetOnlinePaymentTransaction
            // uses the same key and result type on a different route.
            return Client.SendAsync<PaymentTransaction>(HttpMethod.Get, "api/Accounting/GetPaymentTransaction", null, new Dictionary<string, object> { { "vendorTxCode", vendorTxCode } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<PaymentTransaction>> AuthorisePaymentTransactionWithHttpMessagesAsync(PaymentTransaction paymentTransaction, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same shape as SaveOnlineTransaction, a PaymentTransaction body in and a
            // PaymentTransaction out; only the route differs.
            return Client.SendAsync<PaymentTransaction>(HttpMethod.Post, "api/Accounting/AuthorisePaymentTransaction", paymentTransaction, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> SaveOnlinePaymentTransactionInfoWithHttpMessagesAsync(OnlinePaymentTransactionInfo paymentInfo, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The body is an OnlinePaymentTransactionInfo rather than a PaymentTransaction, and
            // the reply is only a bool?.
            return Client.SendAsync<bool?>(HttpMethod.Post, "api/Accounting/SaveOnlinePaymentTransactionInfo", paymentInfo, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<OnlinePaymentTransactionInfo>> GetOnlinePaymentTransactionInfoWithHttpMessagesAsync(string vendorTXCode, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The key is spelled "vendorTXCode" with a capital X, as the parameter is, whereas
            // GetPaymentTransaction uses "vendorTxCode". The helper receives exactly the spelling
            // written here.
            return Client.SendAsync<OnlinePaymentTransactionInfo>(HttpMethod.Get, "api/Accounting/GetOnlinePaymentTransactionInfo", null, new Dictionary<string, object> { { "vendorTXCode", vendorTXCode } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> UpdateOnlinePaymentTransactionWithHttpMessagesAsync(PaymentTransaction paymentTransaction, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // POSTs a PaymentTransaction like SaveOnlineTransaction, but asks only for a bool?
            // instead of the transaction.
            return Client.SendAsync<bool?>(HttpMethod.Post, "api/Accounting/UpdateOnlinePaymentTransaction", paymentTransaction, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<PaymentTransaction>> GetOnlinePaymentTransactionWithHttpMessagesAsync(string vendorTxCode, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Uses the same "vendorTxCode" key and PaymentTransaction result as
            // GetPaymentTransaction; the route string is the one difference.
            return Client.SendAsync<PaymentTransaction>(HttpMethod.Get, "api/Accounting/GetOnlinePaymentTransaction", null, new Dictionary<string, object> { { "vendorTxCode", vendorTxCode } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<ClientPaymentSummary>> GetClientPaymentSummaryWithHttpMessagesAsync(string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Asks for the same ClientPaymentSummary type as APIClient's GetClientbyURN, but looks
            // it up by clientID alone.
            return Client.SendAsync<ClientPaymentSummary>(HttpMethod.Get, "api/Accounting/GetClientPaymentSummary", null, new Dictionary<string, object> { { "clientID", clientID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> CheckIfPWPaymentFromTXCodeWithHttpMessagesAsync(string vendorTXCode, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Uses the capital-X "vendorTXCode" key again. The bool? result lets true, false or
            // null reach the caller.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/Accounting/CheckIfPWPaymentFromTXCode", null, new Dictionary<string, object> { { "vendorTXCode", vendorTXCode } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> PDFClientStatementWithHttpMessagesAsync(System.DateTime fromDate, System.DateTime toDate, string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The two System.DateTime values are boxed into the dictionary as they are, next to
            // clientID, with no formatting in this method; the result is a string.
            return Client.SendAsync<string>(HttpMethod.Get, "api/Accounting/PDFClientStatement", null, new Dictionary<string, object> { { "fromDate", fromDate }, { "toDate", toDate }, { "clientID", clientID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> AllowGetPDFClientStatementWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Takes no arguments, sends a null body and null values, and returns a bool?.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/Accounting/AllowGetPDFClientStatement", null, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<VATRateModel>>> GetVATRatesWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // A GET with no arguments that returns a list of VATRateModel.
            return Client.SendAsync<IList<VATRateModel>>(HttpMethod.Get, "api/Accounting/GetVATRates", null, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<PTXOnboardingEnabled>> PTXOnboardingEnabledWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Takes no arguments. The helper is asked for a PTXOnboardingEnabled model, which
            // shares the method's name, rather than a bool.
            return Client.SendAsync<PTXOnboardingEnabled>(HttpMethod.Get, "api/Accounting/PTXOnboardingEnabled", null, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> AlreadyPayingByDDWithHttpMessagesAsync(string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sends clientID only and asks for a bool?.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/Accounting/AlreadyPayingByDD", null, new Dictionary<string, object> { { "clientID", clientID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<ClientDDFrequencies>>> GetDDFrequenciesWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sends no values and returns the list of ClientDDFrequencies.
            return Client.SendAsync<IList<ClientDDFrequencies>>(HttpMethod.Get, "api/Accounting/GetDDFrequencies", null, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<PTXOnboardingDirectDebitRequest>> PTXOnboardingDirectDebitRequestWithHttpMessagesAsync(string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Asks for a PTXOnboardingDirectDebitRequest model for one clientID.
            return Client.SendAsync<PTXOnboardingDirectDebitRequest>(HttpMethod.Get, "api/Accounting/PTXOnboardingDirectDebitRequest", null, new Dictionary<string, object> { { "clientID", clientID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<int?>> PTXOnboardingLogDirectDebitAttemptWithHttpMessagesAsync(string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sends one clientID and asks for an int?, which lets the body be null. The later
            // PTXOnboarding calls take an int attemptID parameter, but nothing in this class
            // passes one value to the other.
            return Client.SendAsync<int?>(HttpMethod.Get, "api/Accounting/PTXOnboardingLogDirectDebitAttempt", null, new Dictionary<string, object> { { "clientID", clientID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> PTXOnboardingDirectDebitResultsWithHttpMessagesAsync(string clientID, int attemptID, string pTXid, System.DateTime created, System.DateTime lastUpdated, bool verificationStatus, string bankAccountName, string sortCode, string accountNumber, string clientAccountNo, string results, int frequencyID, double normalMonthlyPayment, double nextThreeMonthsPayment, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The widest call here, with fourteen values sent by GET in the dictionary and a null
            // body. They include two DateTimes, a bool, two ints and two doubles alongside the
            // bank account strings. Each key matches its parameter name, so a new parameter needs
            // a matching dictionary entry or it is not sent.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/Accounting/PTXOnboardingDirectDebitResults", null, new Dictionary<string, object> { { "clientID", clientID }, { "attemptID", attemptID }, { "pTXid", pTXid }, { "created", created }, { "lastUpdated", lastUpdated }, { "verificationStatus", verificationStatus }, { "bankAccountName", bankAccountName }, { "sortCode", sortCode }, { "accountNumber", accountNumber }, { "clientAccountNo", clientAccountNo }, { "results", results }, { "frequencyID", frequencyID }, { "normalMonthlyPayment", normalMonthlyPayment }, { "nextThreeMonthsPayment", nextThreeMonthsPayment } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> PTXOnboardingDirectDebitValidateResultsWithHttpMessagesAsync(string clientID, int attemptID, string pTXid, System.DateTime created, System.DateTime lastUpdated, string clientAccountNo, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sends the first five keys of PTXOnboardingDirectDebitResults plus clientAccountNo,
            // six in all.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/Accounting/PTXOnboardingDirectDebitValidateResults", null, new Dictionary<string, object> { { "clientID", clientID }, { "attemptID", attemptID }, { "pTXid", pTXid }, { "created", created }, { "lastUpdated", lastUpdated }, { "clientAccountNo", clientAccountNo } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> PTXOnboardingLogDirectDebitFailureWithHttpMessagesAsync(string clientID, int attemptID, string pTXid, System.DateTime created, System.DateTime lastUpdated, string clientAccountNo, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Takes the same six keys as PTXOnboardingDirectDebitValidateResults; only the route
            // differs.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/Accounting/PTXOnboardingLogDirectDebitFailure", null, new Dictionary<string, object> { { "clientID", clientID }, { "attemptID", attemptID }, { "pTXid", pTXid }, { "created", created }, { "lastUpdated", lastUpdated }, { "clientAccountNo", clientAccountNo } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> ShowPaymentDestinationWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // A GET with no arguments that returns a bool?, with both the body and the values
            // null.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/Accounting/ShowPaymentDestination", null, null, customHeaders, cancellationToken);
        }
    }
}
