using Microsoft.Rest;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using TelteNex.Models;

namespace TelteNex
{
    /// <summary>
    /// Accounting operations.
    /// </summary>
    public interface IAccounting
    {
        /// <summary>
        /// Calls Accounting/GetPLInvoicePath.
        /// </summary>
        Task<HttpOperationResponse<string>> GetPLInvoicePathWithHttpMessagesAsync(string gPLTIAID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/GetPLInvoiceScan.
        /// </summary>
        Task<HttpOperationResponse<string>> GetPLInvoiceScanWithHttpMessagesAsync(string gPLTIAID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/GetPLInvoiceScans.
        /// </summary>
        Task<HttpOperationResponse<string>> GetPLInvoiceScansWithHttpMessagesAsync(string chargeFileID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/GetPLChargeList.
        /// </summary>
        Task<HttpOperationResponse<IList<PLCharge>>> GetPLChargeListWithHttpMessagesAsync(string clientTransactionFileID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/GetPLTransactionSummaryList.
        /// </summary>
        Task<HttpOperationResponse<WebTransactionsBadgesModel>> GetPLTransactionSummaryListWithHttpMessagesAsync(string webContractorID, int cutOffPeriodMonths, bool showFinishedJobs, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/GetTransactionSummaryList.
        /// </summary>
        Task<HttpOperationResponse<IList<TransactionSummary>>> GetTransactionSummaryListWithHttpMessagesAsync(string userID, string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/CheckInvoicePermission.
        /// </summary>
        Task<HttpOperationResponse<bool?>> CheckInvoicePermissionWithHttpMessagesAsync(string userId, string invoiceNo, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/GetClientBalanceSummaryInfo.
        /// </summary>
        Task<HttpOperationResponse<ClientBalanceSummary>> GetClientBalanceSummaryInfoWithHttpMessagesAsync(string userID, string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/GetClientDDDetails.
        /// </summary>
        Task<HttpOperationResponse<ClientDDDetails>> GetClientDDDetailsWithHttpMessagesAsync(string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/PostCreditCardPayment.
        /// </summary>
        Task<HttpOperationResponse<PostingResponse>> PostCreditCardPaymentWithHttpMessagesAsync(string userID, string clientID, string postingType, double amount, string reference, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/LogPayment.
        /// </summary>
        Task<HttpOperationResponse> LogPaymentWithHttpMessagesAsync(PaymentTransaction paymentTransaction, string status, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/PostCreditCardPaymentWithFee.
        /// </summary>
        Task<HttpOperationResponse<PostingResponse>> PostCreditCardPaymentWithFeeWithHttpMessagesAsync(string userID, string clientID, string postingType, double amount, string reference, double fee, string accountType, string vendorTxCode, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/PostCreditCardPaymentWithFeeAndDonation.
        /// </summary>
        Task<HttpOperationResponse<PostingResponse>> PostCreditCardPaymentWithFeeAndDonationWithHttpMessagesAsync(string userID, string clientID, string postingType, double amount, string reference, double fee, string accountType, string vendorTxCode, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/PostCreditCardPaymentWithFeeAndDonationThenEmail.
        /// </summary>
        Task<HttpOperationResponse<PostingResponse>> PostCreditCardPaymentWithFeeAndDonationThenEmailWithHttpMessagesAsync(PaymentTransaction paymentTransaction, string postingType, double amount, string reference, double fee, string accountType, string vendorTxCode, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/PostPaymentWithType.
        /// </summary>
        Task<HttpOperationResponse<PostingResponse>> PostPaymentWithTypeWithHttpMessagesAsync(string userID, string clientID, string postingType, double amount, string reference, double fee, string accountType, string vendorTxCode, int paymentType, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/GetCreditCardCharge.
        /// </summary>
        Task<HttpOperationResponse<double?>> GetCreditCardChargeWithHttpMessagesAsync(string cardType, double amount, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/GetCharityDonationAmount.
        /// </summary>
        Task<HttpOperationResponse<double?>> GetCharityDonationAmountWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/PostProposedWorkCreditCardPayment.
        /// </summary>
        Task<HttpOperationResponse> PostProposedWorkCreditCardPaymentWithHttpMessagesAsync(string userID, string clientID, string proposedWorkID, double amount, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/PostCreditCardPayments.
        /// </summary>
        Task<HttpOperationResponse<IList<PostingResponse>>> PostCreditCardPaymentsWithHttpMessagesAsync(IList<CreditCardPosting> toPost, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/SaveOnlineTransaction.
        /// </summary>
        Task<HttpOperationResponse<PaymentTransaction>> SaveOnlineTransactionWithHttpMessagesAsync(PaymentTransaction paymentTransaction, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/GetPaymentTransaction.
        /// </summary>
        Task<HttpOperationResponse<PaymentTransaction>> GetPaymentTransactionWithHttpMessagesAsync(string vendorTxCode, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/AuthorisePaymentTransaction.
        /// </summary>
        Task<HttpOperationResponse<PaymentTransaction>> AuthorisePaymentTransactionWithHttpMessagesAsync(PaymentTransaction paymentTransaction, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/SaveOnlinePaymentTransactionInfo.
        /// </summary>
        Task<HttpOperationResponse<bool?>> SaveOnlinePaymentTransactionInfoWithHttpMessagesAsync(OnlinePaymentTransactionInfo paymentInfo, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/GetOnlinePaymentTransactionInfo.
        /// </summary>
        Task<HttpOperationResponse<OnlinePaymentTransactionInfo>> GetOnlinePaymentTransactionInfoWithHttpMessagesAsync(string vendorTXCode, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/UpdateOnlinePaymentTransaction.
        /// </summary>
        Task<HttpOperationResponse<bool?>> UpdateOnlinePaymentTransactionWithHttpMessagesAsync(PaymentTransaction paymentTransaction, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/GetOnlinePaymentTransaction.
        /// </summary>
        Task<HttpOperationResponse<PaymentTransaction>> GetOnlinePaymentTransactionWithHttpMessagesAsync(string vendorTxCode, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/GetClientPaymentSummary.
        /// </summary>
        Task<HttpOperationResponse<ClientPaymentSummary>> GetClientPaymentSummaryWithHttpMessagesAsync(string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/CheckIfPWPaymentFromTXCode.
        /// </summary>
        Task<HttpOperationResponse<bool?>> CheckIfPWPaymentFromTXCodeWithHttpMessagesAsync(string vendorTXCode, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/PDFClientStatement.
        /// </summary>
        Task<HttpOperationResponse<string>> PDFClientStatementWithHttpMessagesAsync(System.DateTime fromDate, System.DateTime toDate, string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/AllowGetPDFClientStatement.
        /// </summary>
        Task<HttpOperationResponse<bool?>> AllowGetPDFClientStatementWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/GetVATRates.
        /// </summary>
        Task<HttpOperationResponse<IList<VATRateModel>>> GetVATRatesWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/PTXOnboardingEnabled.
        /// </summary>
        Task<HttpOperationResponse<PTXOnboardingEnabled>> PTXOnboardingEnabledWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/AlreadyPayingByDD.
        /// </summary>
        Task<HttpOperationResponse<bool?>> AlreadyPayingByDDWithHttpMessagesAsync(string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/GetDDFrequencies.
        /// </summary>
        Task<HttpOperationResponse<IList<ClientDDFrequencies>>> GetDDFrequenciesWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/PTXOnboardingDirectDebitRequest.
        /// </summary>
        Task<HttpOperationResponse<PTXOnboardingDirectDebitRequest>> PTXOnboardingDirectDebitRequestWithHttpMessagesAsync(string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/PTXOnboardingLogDirectDebitAttempt.
        /// </summary>
        Task<HttpOperationResponse<int?>> PTXOnboardingLogDirectDebitAttemptWithHttpMessagesAsync(string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/PTXOnboardingDirectDebitResults.
        /// </summary>
        Task<HttpOperationResponse<bool?>> PTXOnboardingDirectDebitResultsWithHttpMessagesAsync(string clientID, int attemptID, string pTXid, System.DateTime created, System.DateTime lastUpdated, bool verificationStatus, string bankAccountName, string sortCode, string accountNumber, string clientAccountNo, string results, int frequencyID, double normalMonthlyPayment, double nextThreeMonthsPayment, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/PTXOnboardingDirectDebitValidateResults.
        /// </summary>
        Task<HttpOperationResponse<bool?>> PTXOnboardingDirectDebitValidateResultsWithHttpMessagesAsync(string clientID, int attemptID, string pTXid, System.DateTime created, System.DateTime lastUpdated, string clientAccountNo, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/PTXOnboardingLogDirectDebitFailure.
        /// </summary>
        Task<HttpOperationResponse<bool?>> PTXOnboardingLogDirectDebitFailureWithHttpMessagesAsync(string clientID, int attemptID, string pTXid, System.DateTime created, System.DateTime lastUpdated, string clientAccountNo, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Accounting/ShowPaymentDestination.
        /// </summary>
        Task<HttpOperationResponse<bool?>> ShowPaymentDestinationWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));
    }
}
