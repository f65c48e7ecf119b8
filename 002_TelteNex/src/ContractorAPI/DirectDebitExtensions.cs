using Microsoft.Rest;
using TelteNex.ContractorAPI.Models;
using System.Collections;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace TelteNex.ContractorAPI
{
    /// <summary>
    /// Extension methods for DirectDebit.
    /// </summary>
    public static class DirectDebitExtensions
    {
            /// <summary>
            /// Process Go Cardless Mandate events
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='mandateEvent'>
            /// The Go Cardless event object.
            /// </param>
            public static void ProcessMandate(this IDirectDebit operations, EventModel mandateEvent)
            {
                // This blocks the calling thread until the call completes and takes no
                // cancellation token. The work starts on the thread pool through
                // TaskScheduler.Default, so the async body never captures the caller's
                // synchronization context, such as the Xamarin.Forms UI thread. Blocking on a task
                // that needs that same context to resume would deadlock. Unwrap turns the
                // Task<Task> from StartNew into the inner task. GetAwaiter().GetResult() rethrows
                // the first exception as it is, instead of wrapping it in an AggregateException as
                // Wait or Result would.
                Task.Factory.StartNew(s => ((IDirectDebit)s).ProcessMandateAsync(mandateEvent), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Process Go Cardless Mandate events
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='mandateEvent'>
            /// The Go Cardless event object.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task ProcessMandateAsync(this IDirectDebit operations, EventModel mandateEvent, CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) lets the continuation run on any thread rather than the
                // caller's context, which the blocking wrapper above depends on. The null argument
                // sends no extra request headers. The response is neither read nor disposed here,
                // so the caller learns of a failure only from the exception the call throws.
                await operations.ProcessMandateWithHttpMessagesAsync(mandateEvent, null, cancellationToken).ConfigureAwait(false);
            }

            /// <summary>
            /// Process Go Cardless payment events
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='paymentEvent'>
            /// Go Cardless Payment Event object.
            /// </param>
            public static void ProcessPayment(this IDirectDebit operations, EventModel paymentEvent)
            {
                // This is the same blocking pattern as ProcessMandate. Do not call it from the UI
                // thread if responsiveness matters, because that thread stays blocked for the
                // whole request.
                Task.Factory.StartNew(s => ((IDirectDebit)s).ProcessPaymentAsync(paymentEvent), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Process Go Cardless payment events
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='paymentEvent'>
            /// Go Cardless Payment Event object.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task ProcessPaymentAsync(this IDirectDebit operations, EventModel paymentEvent, CancellationToken cancellationToken = default(CancellationToken))
            {
                // No custom headers are sent, and the response object is dropped. Only an
                // exception tells the caller that the server rejected the payment event.
                await operations.ProcessPaymentWithHttpMessagesAsync(paymentEvent, null, cancellationToken).ConfigureAwait(false);
            }

            /// <summary>
            /// Process Go Cardless payout events
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='payoutEvent'>
            /// Go Cardless payout event
            /// </param>
            public static void ProcessPayout(this IDirectDebit operations, EventModel payoutEvent)
            {
                // This is a blocking wrapper that runs on the thread pool to avoid a deadlock on
                // the caller's context. It cannot be cancelled because it passes
                // CancellationToken.None.
                Task.Factory.StartNew(s => ((IDirectDebit)s).ProcessPayoutAsync(payoutEvent), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Process Go Cardless payout events
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='payoutEvent'>
            /// Go Cardless payout event
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task ProcessPayoutAsync(this IDirectDebit operations, EventModel payoutEvent, CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) keeps this await off the caller's context. The null
                // argument means no custom headers.
                await operations.ProcessPayoutWithHttpMessagesAsync(payoutEvent, null, cancellationToken).ConfigureAwait(false);
            }

            /// <summary>
            /// Process Go Cardless refund events
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='refundEvent'>
            /// Refund Event
            /// </param>
            public static void ProcessRefund(this IDirectDebit operations, EventModel refundEvent)
            {
                // This is a blocking wrapper over ProcessRefundAsync and follows the same
                // thread-pool and exception-unwrapping rules as ProcessMandate.
                Task.Factory.StartNew(s => ((IDirectDebit)s).ProcessRefundAsync(refundEvent), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Process Go Cardless refund events
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='refundEvent'>
            /// Refund Event
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task ProcessRefundAsync(this IDirectDebit operations, EventModel refundEvent, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is discarded, so a successful return means only that no exception
                // was thrown.
                await operations.ProcessRefundWithHttpMessagesAsync(refundEvent, null, cancellationToken).ConfigureAwait(false);
            }

            /// <summary>
            /// Process Go Cardless subscription events
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='subscriptionEvent'>
            /// Event
            /// </param>
            public static void ProcessSubscription(this IDirectDebit operations, EventModel subscriptionEvent)
            {
                // This is a blocking wrapper with no cancellation. Exceptions reach the caller
                // unwrapped.
                Task.Factory.StartNew(s => ((IDirectDebit)s).ProcessSubscriptionAsync(subscriptionEvent), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Process Go Cardless subscription events
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='subscriptionEvent'>
            /// Event
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task ProcessSubscriptionAsync(this IDirectDebit operations, EventModel subscriptionEvent, CancellationToken cancellationToken = default(CancellationToken))
            {
                // No custom headers are sent, and the continuation does not return to the caller's
                // context.
                await operations.ProcessSubscriptionWithHttpMessagesAsync(subscriptionEvent, null, cancellationToken).ConfigureAwait(false);
            }

            /// <summary>
            /// Process unknown Go Cardless event
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='unknownEvent'>
            /// Unknown GoCardless event
            /// </param>
            public static void ProcessUnknownEvent(this IDirectDebit operations, EventModel unknownEvent)
            {
                // This is a blocking wrapper over ProcessUnknownEventAsync and follows the same
                // rules as the other event wrappers.
                Task.Factory.StartNew(s => ((IDirectDebit)s).ProcessUnknownEventAsync(unknownEvent), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Process unknown Go Cardless event
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='unknownEvent'>
            /// Unknown GoCardless event
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task ProcessUnknownEventAsync(this IDirectDebit operations, EventModel unknownEvent, CancellationToken cancellationToken = default(CancellationToken))
            {
                // This passes the event through with no custom headers. Nothing is returned to the
                // caller.
                await operations.ProcessUnknownEventWithHttpMessagesAsync(unknownEvent, null, cancellationToken).ConfigureAwait(false);
            }

            /// <summary>
            /// Check is contractor is still awaiting activation
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='contractorID'>
            /// Contractor ID
            /// </param>
            public static bool? AwaitingPayment(this IDirectDebit operations, string contractorID)
            {
                // This blocks until the server answers. The result is a nullable bool, so callers
                // must handle null as well as true and false.
                return Task.Factory.StartNew(s => ((IDirectDebit)s).AwaitingPaymentAsync(contractorID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Check is contractor is still awaiting activation
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='contractorID'>
            /// Contractor ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<bool?> AwaitingPaymentAsync(this IDirectDebit operations, string contractorID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The using block disposes the response, and with it the underlying HTTP request
                // and response messages, once Body has been read.
                using (var _result = await operations.AwaitingPaymentWithHttpMessagesAsync(contractorID, null, cancellationToken).ConfigureAwait(false))
                {
                    // Body is null-able. A caller that tests it with == true treats null the same
                    // as false.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets the next direct debit details for the contractor
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='contractorID'>
            /// Contractor for which the request is being made
            /// </param>
            /// <param name='paymentPlanID'>
            /// Optional - if specified then overrides the current subscription plan and
            /// returns the amount based on a specific plan
            /// </param>
            public static PaymentDetails GetNextDirectDebitDetails(this IDirectDebit operations, string contractorID, int? paymentPlanID = default(int?))
            {
                // A null paymentPlanID keeps the contractor's current plan. A value asks for the
                // amount under that specific plan instead.
                return Task.Factory.StartNew(s => ((IDirectDebit)s).GetNextDirectDebitDetailsAsync(contractorID, paymentPlanID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the next direct debit details for the contractor
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='contractorID'>
            /// Contractor for which the request is being made
            /// </param>
            /// <param name='paymentPlanID'>
            /// Optional - if specified then overrides the current subscription plan and
            /// returns the amount based on a specific plan
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PaymentDetails> GetNextDirectDebitDetailsAsync(this IDirectDebit operations, string contractorID, int? paymentPlanID = default(int?), CancellationToken cancellationToken = default(CancellationToken))
            {
                // paymentPlanID is passed through unchanged, including null. The response is
                // disposed after Body is taken, and Body stays usable afterwards.
                using (var _result = await operations.GetNextDirectDebitDetailsWithHttpMessagesAsync(contractorID, paymentPlanID, null, cancellationToken).ConfigureAwait(false))
                {
                    // This can be null if the server returns no content, so check it before
                    // reading its fields.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets the payment plans
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static IList<PaymentPlanModel> GetPaymentPlans(this IDirectDebit operations)
            {
                // This blocks on the thread pool and cannot be cancelled. It returns the list the
                // server sent, which may be empty or null.
                return Task.Factory.StartNew(s => ((IDirectDebit)s).GetPaymentPlansAsync(), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the payment plans
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<IList<PaymentPlanModel>> GetPaymentPlansAsync(this IDirectDebit operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Only the cancellation token and null headers are passed, because this call takes
                // no parameters.
                using (var _result = await operations.GetPaymentPlansWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    // The list is returned after the response is disposed, so it no longer depends
                    // on the HTTP message.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Save the payment plan against the Contractor
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='contractorID'>
            /// Contractor ID
            /// </param>
            /// <param name='paymentPlanID'>
            /// Payment Plan ID
            /// </param>
            public static bool? SaveContractorPaymentPlan(this IDirectDebit operations, string contractorID, int paymentPlanID)
            {
                // paymentPlanID is a plain int here, not optional as it is in
                // GetNextDirectDebitDetails. A plan must always be given.
                return Task.Factory.StartNew(s => ((IDirectDebit)s).SaveContractorPaymentPlanAsync(contractorID, paymentPlanID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Save the payment plan against the Contractor
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='contractorID'>
            /// Contractor ID
            /// </param>
            /// <param name='paymentPlanID'>
            /// Payment Plan ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<bool?> SaveContractorPaymentPlanAsync(this IDirectDebit operations, string contractorID, int paymentPlanID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is disposed once the nullable bool Body has been read.
                using (var _result = await operations.SaveContractorPaymentPlanWithHttpMessagesAsync(contractorID, paymentPlanID, null, cancellationToken).ConfigureAwait(false))
                {
                    // null is a possible result alongside true and false, so do not read it as
                    // success.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets the payment plans
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='contractorID'>
            /// COntractor ID
            /// </param>
            public static PaymentPlanModel GetContractorPaymentPlan(this IDirectDebit operations, string contractorID)
            {
                // This is a blocking wrapper, despite the summary's wording. It returns one
                // PaymentPlanModel for the contractor, not a list.
                return Task.Factory.StartNew(s => ((IDirectDebit)s).GetContractorPaymentPlanAsync(contractorID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the payment plans
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='contractorID'>
            /// COntractor ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PaymentPlanModel> GetContractorPaymentPlanAsync(this IDirectDebit operations, string contractorID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // No custom headers are sent, and the continuation stays off the caller's context.
                using (var _result = await operations.GetContractorPaymentPlanWithHttpMessagesAsync(contractorID, null, cancellationToken).ConfigureAwait(false))
                {
                    // This may be null when the server returns no content.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get and validate the direct debit setup details for the contractor
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='contractorID'>
            /// Contractor for which to check the status.
            /// </param>
            public static IList<GoCardlessEvents> GetPreviousDirectDebitSetupDetails(this IDirectDebit operations, string contractorID)
            {
                // This blocks the caller until the list of previous events arrives.
                return Task.Factory.StartNew(s => ((IDirectDebit)s).GetPreviousDirectDebitSetupDetailsAsync(contractorID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get and validate the direct debit setup details for the contractor
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='contractorID'>
            /// Contractor for which to check the status.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<IList<GoCardlessEvents>> GetPreviousDirectDebitSetupDetailsAsync(this IDirectDebit operations, string contractorID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is disposed after Body is read, and the returned list stays valid.
                using (var _result = await operations.GetPreviousDirectDebitSetupDetailsWithHttpMessagesAsync(contractorID, null, cancellationToken).ConfigureAwait(false))
                {
                    // This may be empty or null, so callers should check it before iterating.
                    return _result.Body;
                }
            }
    }
}
