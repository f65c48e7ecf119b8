/*
 * Maps each DirectDebit endpoint to a single call of the client's generic SendAsync. Each call
 * passes the HTTP method, the relative route, an optional body, an optional query-parameter
 * dictionary, the caller's headers and the cancellation token. The six event operations POST an
 * EventModel as the body with no parameters and await the result. The reads, and the save of a
 * payment plan, use GET with their arguments in the dictionary and hand back SendAsync's task
 * directly. Client is the only state.
 */
using Microsoft.Rest;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using TelteNex.ContractorAPI.Models;

namespace TelteNex.ContractorAPI
{
    /// <summary>
    /// DirectDebit operations, each one call of the client's route helper.
    /// </summary>
    public class DirectDebit : IServiceOperations<ContractorAPIClient>, IDirectDebit
    {
        /// <summary>
        /// Initializes a new instance of the DirectDebit class.
        /// </summary>
        /// <param name='client'>
        /// Reference to the service client.
        /// </param>
        public DirectDebit(ContractorAPIClient client)
        {
            // The throw expression rejects a null client at construction, so every later
            // Client.SendAsync call has a client to use.
            Client = client ?? throw new System.ArgumentNullException("client");
        }

        /// <summary>
        /// Gets a reference to the ContractorAPIClient
        /// </summary>
        public ContractorAPIClient Client { get; private set; }

        /// <inheritdoc />
        public async Task<HttpOperationResponse> ProcessMandateWithHttpMessagesAsync(EventModel mandateEvent, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Awaiting lets the Task<HttpOperationResponse<object>> be returned as the base
            // HttpOperationResponse, which returning the task directly could not do because
            // Task<T> is not covariant. ConfigureAwait(false) keeps the continuation off the
            // caller's synchronization context.
            return await Client.SendAsync<object>(HttpMethod.Post, "api/DirectDebit/ProcessMandate", mandateEvent, null, customHeaders, cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async Task<HttpOperationResponse> ProcessPaymentWithHttpMessagesAsync(EventModel paymentEvent, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The null fourth argument means there are no query parameters, so the event travels
            // only in the body.
            return await Client.SendAsync<object>(HttpMethod.Post, "api/DirectDebit/ProcessPayment", paymentEvent, null, customHeaders, cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async Task<HttpOperationResponse> ProcessPayoutWithHttpMessagesAsync(EventModel payoutEvent, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await Client.SendAsync<object>(HttpMethod.Post, "api/DirectDebit/ProcessPayout", payoutEvent, null, customHeaders, cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async Task<HttpOperationResponse> ProcessRefundWithHttpMessagesAsync(EventModel refundEvent, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // This has the same shape as the other event posts; only the last route segment and
            // the body differ.
            return await Client.SendAsync<object>(HttpMethod.Post, "api/DirectDebit/ProcessRefund", refundEvent, null, customHeaders, cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async Task<HttpOperationResponse> ProcessSubscriptionWithHttpMessagesAsync(EventModel subscriptionEvent, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await Client.SendAsync<object>(HttpMethod.Post, "api/DirectDebit/ProcessSubscription", subscriptionEvent, null, customHeaders, cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async Task<HttpOperationResponse> ProcessUnknownEventWithHttpMessagesAsync(EventModel unknownEvent, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // This method does no null check on the event, so what a null body does is decided
            // inside SendAsync.
            return await Client.SendAsync<object>(HttpMethod.Post, "api/DirectDebit/ProcessUnknownEvent", unknownEvent, null, customHeaders, cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> AwaitingPaymentWithHttpMessagesAsync(string contractorID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The method is not async, so an exception thrown synchronously by SendAsync reaches
            // the caller at the call itself rather than inside a task.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/DirectDebit/AwaitingPayment", null, new Dictionary<string, object> { { "contractorID", contractorID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<PaymentDetails>> GetNextDirectDebitDetailsWithHttpMessagesAsync(string contractorID, int? paymentPlanID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // A null paymentPlanID is stored in the dictionary as a null value. The interface
            // gives this parameter a default, but this signature does not, so calls made through a
            // DirectDebit reference must pass it while calls through IDirectDebit may leave it
            // out.
            return Client.SendAsync<PaymentDetails>(HttpMethod.Get, "api/DirectDebit/GetNextDirectDebitDetails", null, new Dictionary<string, object> { { "contractorID", contractorID }, { "paymentPlanID", paymentPlanID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<PaymentPlanModel>>> GetPaymentPlansWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The body and the parameters are both null, so the request is a plain GET of the
            // route.
            return Client.SendAsync<IList<PaymentPlanModel>>(HttpMethod.Get, "api/DirectDebit/GetPaymentPlans", null, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> SaveContractorPaymentPlanWithHttpMessagesAsync(string contractorID, int paymentPlanID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Although it saves, this call sends GET with both IDs as query parameters rather than
            // a body. The int paymentPlanID is boxed into the object dictionary.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/DirectDebit/SaveContractorPaymentPlan", null, new Dictionary<string, object> { { "contractorID", contractorID }, { "paymentPlanID", paymentPlanID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<PaymentPlanModel>> GetContractorPaymentPlanWithHttpMessagesAsync(string contractorID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Client.SendAsync<PaymentPlanModel>(HttpMethod.Get, "api/DirectDebit/GetContractorPaymentPlan", null, new Dictionary<string, object> { { "contractorID", contractorID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<GoCardlessEvents>>> GetPreviousDirectDebitSetupDetailsWithHttpMessagesAsync(string contractorID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The dictionary keys are the parameter names SendAsync receives, so renaming a key
            // changes the request even if the C# parameter name stays the same.
            return Client.SendAsync<IList<GoCardlessEvents>>(HttpMethod.Get, "api/DirectDebit/GetPreviousDirectDebitSetupDetails", null, new Dictionary<string, object> { { "contractorID", contractorID } }, customHeaders, cancellationToken);
        }
    }
}
