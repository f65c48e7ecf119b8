using Microsoft.Rest;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using TelteNex.ContractorAPI.Models;

namespace TelteNex.ContractorAPI
{
    /// <summary>
    /// DirectDebit operations.
    /// </summary>
    public interface IDirectDebit
    {
        /// <summary>
        /// Calls DirectDebit/ProcessMandate.
        /// </summary>
        Task<HttpOperationResponse> ProcessMandateWithHttpMessagesAsync(EventModel mandateEvent, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls DirectDebit/ProcessPayment.
        /// </summary>
        Task<HttpOperationResponse> ProcessPaymentWithHttpMessagesAsync(EventModel paymentEvent, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls DirectDebit/ProcessPayout.
        /// </summary>
        Task<HttpOperationResponse> ProcessPayoutWithHttpMessagesAsync(EventModel payoutEvent, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls DirectDebit/ProcessRefund.
        /// </summary>
        Task<HttpOperationResponse> ProcessRefundWithHttpMessagesAsync(EventModel refundEvent, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls DirectDebit/ProcessSubscription.
        /// </summary>
        Task<HttpOperationResponse> ProcessSubscriptionWithHttpMessagesAsync(EventModel subscriptionEvent, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls DirectDebit/ProcessUnknownEvent.
        /// </summary>
        Task<HttpOperationResponse> ProcessUnknownEventWithHttpMessagesAsync(EventModel unknownEvent, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls DirectDebit/AwaitingPayment.
        /// </summary>
        Task<HttpOperationResponse<bool?>> AwaitingPaymentWithHttpMessagesAsync(string contractorID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls DirectDebit/GetNextDirectDebitDetails.
        /// </summary>
        Task<HttpOperationResponse<PaymentDetails>> GetNextDirectDebitDetailsWithHttpMessagesAsync(string contractorID, int? paymentPlanID = default(int?), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls DirectDebit/GetPaymentPlans.
        /// </summary>
        Task<HttpOperationResponse<IList<PaymentPlanModel>>> GetPaymentPlansWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls DirectDebit/SaveContractorPaymentPlan.
        /// </summary>
        Task<HttpOperationResponse<bool?>> SaveContractorPaymentPlanWithHttpMessagesAsync(string contractorID, int paymentPlanID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls DirectDebit/GetContractorPaymentPlan.
        /// </summary>
        Task<HttpOperationResponse<PaymentPlanModel>> GetContractorPaymentPlanWithHttpMessagesAsync(string contractorID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls DirectDebit/GetPreviousDirectDebitSetupDetails.
        /// </summary>
        Task<HttpOperationResponse<IList<GoCardlessEvents>>> GetPreviousDirectDebitSetupDetailsWithHttpMessagesAsync(string contractorID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));
    }
}
