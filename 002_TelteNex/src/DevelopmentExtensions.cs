using Microsoft.Rest;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TelteNex.Models;

namespace TelteNex
{
    /// <summary>
    /// Every call here has two forms: a blocking one that waits on the asynchronous one, and an
    /// asynchronous one that unwraps the service response into its body. Both forms pass the same
    /// arguments in the same order to the matching WithHttpMessagesAsync operation, so a change to
    /// one form of a call must be made to the other as well.
    /// </summary>
    public static class DevelopmentExtensions
    {
            /// <summary>
            /// GetApportionmentList - returns the apportionment information.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// The UserID that identifies the person that wants to see this information
            /// </param>
            /// <param name='developmentID'>
            /// The Development ID
            /// </param>
            public static IList<TelteNex.Models.ApportionmentSummary> GetApportionmentList(this IDevelopment operations, string userID, string developmentID)
            {
                // The asynchronous call is started on the thread pool through
                // TaskScheduler.Default and then waited on. Its awaits therefore never need the
                // caller's synchronization context, so blocking the UI thread here does not
                // deadlock against a continuation queued back to that same thread. Unwrap turns
                // the Task<Task<T>> from StartNew into the inner task. GetAwaiter().GetResult()
                // rethrows the original exception rather than an AggregateException. The
                // operations object is passed as the state argument and cast back, and
                // CancellationToken.None means this form cannot be cancelled. The calling thread
                // stays blocked for the whole round trip, so from UI code the Async form keeps the
                // screen responsive.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IDevelopment)s).GetApportionmentListAsync(userID, developmentID), operations, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.None, System.Threading.Tasks.TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }
    
            /// <summary>
            /// GetApportionmentList - returns the apportionment information.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// The UserID that identifies the person that wants to see this information
            /// </param>
            /// <param name='developmentID'>
            /// The Development ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<IList<TelteNex.Models.ApportionmentSummary>> GetApportionmentListAsync(this IDevelopment operations, string userID, string developmentID, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // ConfigureAwait(false) lets the rest of this method run on any thread. The
                // blocking wrapper relies on that, and callers on the UI thread must not touch
                // controls straight after the await unless they await without it themselves.
                // Passing null for the custom headers adds no extra request headers. Any failure
                // thrown by the operation, including cancellation through the token, propagates to
                // the caller unchanged, because nothing here catches it.
                using (var _result = await operations.GetApportionmentListWithHttpMessagesAsync(userID, developmentID, null, cancellationToken).ConfigureAwait(false))
                {
                    // Body is read before the using block disposes the response. Only the HTTP
                    // message objects are released, and the deserialized body returned here stays
                    // usable. The body may be null when the service sends no content, so callers
                    // should check it.
                    return _result.Body;
                }
            }

            /// <summary>
            /// GetDevelopmentSummaryByDevNo
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// The UserID that identifies the person that wants to see this information
            /// </param>
            /// <param name='developmentNumber'>
            /// The requested Development number
            /// </param>
            public static TelteNex.Models.DevelopmentSummary GetDevelopmentSummaryByDevNo(this IDevelopment operations, string userID, int developmentNumber)
            {
                // Same blocking pattern as the other wrappers. The development number is an int,
                // unlike the string IDs used elsewhere, and it is captured by value when the
                // lambda is created.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IDevelopment)s).GetDevelopmentSummaryByDevNoAsync(userID, developmentNumber), operations, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.None, System.Threading.Tasks.TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// GetDevelopmentSummaryByDevNo
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// The UserID that identifies the person that wants to see this information
            /// </param>
            /// <param name='developmentNumber'>
            /// The requested Development number
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<TelteNex.Models.DevelopmentSummary> GetDevelopmentSummaryByDevNoAsync(this IDevelopment operations, string userID, int developmentNumber, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Asynchronous form of the lookup by development number. The response is disposed
                // once its body is taken, and the returned summary may be null if the service
                // sends no body.
                using (var _result = await operations.GetDevelopmentSummaryByDevNoWithHttpMessagesAsync(userID, developmentNumber, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// GetDevelopmentSummaryByID
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// The UserID that identifies the person that wants to see this information
            /// </param>
            /// <param name='developmentID'>
            /// The requested Development ID
            /// </param>
            public static TelteNex.Models.DevelopmentSummary GetDevelopmentSummaryByID(this IDevelopment operations, string userID, string developmentID)
            {
                // Blocking form of the lookup by development ID. It cannot be cancelled, and
                // exceptions surface unwrapped.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IDevelopment)s).GetDevelopmentSummaryByIDAsync(userID, developmentID), operations, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.None, System.Threading.Tasks.TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// GetDevelopmentSummaryByID
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// The UserID that identifies the person that wants to see this information
            /// </param>
            /// <param name='developmentID'>
            /// The requested Development ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<TelteNex.Models.DevelopmentSummary> GetDevelopmentSummaryByIDAsync(this IDevelopment operations, string userID, string developmentID, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The string development ID goes to the service exactly as given. No null or empty
                // check is made here, so any validation happens in the operation being called.
                using (var _result = await operations.GetDevelopmentSummaryByIDWithHttpMessagesAsync(userID, developmentID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// GetDevelopmentList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// The UserID that identifies the person that wants to see this information
            /// </param>
            public static IList<TelteNex.Models.DevelopmentSummary> GetDevelopmentList(this IDevelopment operations, string userID)
            {
                // Blocking form of the development list for one user. The user ID is captured by
                // the lambda, while only the operations object travels as task state.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IDevelopment)s).GetDevelopmentListAsync(userID), operations, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.None, System.Threading.Tasks.TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// GetDevelopmentList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// The UserID that identifies the person that wants to see this information
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<IList<TelteNex.Models.DevelopmentSummary>> GetDevelopmentListAsync(this IDevelopment operations, string userID, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // This call takes only the user ID, so the service decides which developments that
                // user may see. The list returned can be null as well as empty.
                using (var _result = await operations.GetDevelopmentListWithHttpMessagesAsync(userID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// GetInsuranceList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// The UserID that identifies the person that wants to see this information
            /// </param>
            /// <param name='clientID'>
            /// The Client ID that we wish to query
            /// </param>
            public static IList<TelteNex.Models.InsuranceSummary> GetInsuranceList(this IDevelopment operations, string userID, string clientID)
            {
                // Blocking form of the insurance list for a client. It holds the calling thread
                // until the response arrives.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IDevelopment)s).GetInsuranceListAsync(userID, clientID), operations, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.None, System.Threading.Tasks.TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// GetInsuranceList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// The UserID that identifies the person that wants to see this information
            /// </param>
            /// <param name='clientID'>
            /// The Client ID that we wish to query
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<IList<TelteNex.Models.InsuranceSummary>> GetInsuranceListAsync(this IDevelopment operations, string userID, string clientID, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The user ID comes before the client ID. Both are strings, so swapping them still
                // compiles and the error would show only in what the service returns.
                using (var _result = await operations.GetInsuranceListWithHttpMessagesAsync(userID, clientID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// GetApprovedContractorList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// The UserID that identifies the person that wants to see this information
            /// </param>
            /// <param name='clientID'>
            /// The Client ID that we wish to query
            /// </param>
            public static IList<TelteNex.Models.ApprovedContractorSummary> GetApprovedContractorList(this IDevelopment operations, string userID, string clientID)
            {
                // Blocking form of the approved contractor list. It cannot be cancelled.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IDevelopment)s).GetApprovedContractorListAsync(userID, clientID), operations, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.None, System.Threading.Tasks.TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// GetApprovedContractorList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// The UserID that identifies the person that wants to see this information
            /// </param>
            /// <param name='clientID'>
            /// The Client ID that we wish to query
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<IList<TelteNex.Models.ApprovedContractorSummary>> GetApprovedContractorListAsync(this IDevelopment operations, string userID, string clientID, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The argument order is user ID then client ID, the same as the insurance and
                // contact calls. The response is disposed after its body is read.
                using (var _result = await operations.GetApprovedContractorListWithHttpMessagesAsync(userID, clientID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// GetDevelopmentContactList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// The UserID that identifies the person that wants to see this information
            /// </param>
            /// <param name='clientID'>
            /// The Client ID that we wish to query
            /// </param>
            public static IList<TelteNex.Models.ContactSummary> GetDevelopmentContactList(this IDevelopment operations, string userID, string clientID)
            {
                // Blocking form of the development contact list. Exceptions from the request are
                // rethrown as they are.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IDevelopment)s).GetDevelopmentContactListAsync(userID, clientID), operations, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.None, System.Threading.Tasks.TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// GetDevelopmentContactList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// The UserID that identifies the person that wants to see this information
            /// </param>
            /// <param name='clientID'>
            /// The Client ID that we wish to query
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<IList<TelteNex.Models.ContactSummary>> GetDevelopmentContactListAsync(this IDevelopment operations, string userID, string clientID, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Arguments are user ID then client ID. A null result should be treated apart from
                // an empty list.
                using (var _result = await operations.GetDevelopmentContactListWithHttpMessagesAsync(userID, clientID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// GetBudgetSummaryList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// The UserID that identifies the person that wants to see this information
            /// </param>
            /// <param name='clientID'>
            /// The Client ID that we wish to query
            /// </param>
            public static IList<TelteNex.Models.BudgetSummary> GetBudgetSummaryList(this IDevelopment operations, string userID, string clientID)
            {
                // Blocking form of the budget summary list for a client.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IDevelopment)s).GetBudgetSummaryListAsync(userID, clientID), operations, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.None, System.Threading.Tasks.TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// GetBudgetSummaryList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// The UserID that identifies the person that wants to see this information
            /// </param>
            /// <param name='clientID'>
            /// The Client ID that we wish to query
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<IList<TelteNex.Models.BudgetSummary>> GetBudgetSummaryListAsync(this IDevelopment operations, string userID, string clientID, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The user ID comes before the client ID here. In GetBudgets the order is
                // reversed, so take care when copying calls between the two.
                using (var _result = await operations.GetBudgetSummaryListWithHttpMessagesAsync(userID, clientID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// GetDevelopmentCreditControlSummary
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='gDID'>
            /// Group Develeopment ID
            /// </param>
            public static IList<TelteNex.Models.DevelopmentCreditControlSummary> GetDevelopmentCreditControlSummary(this IDevelopment operations, string gDID)
            {
                // Blocking form of the credit control summary keyed by the group development ID
                // alone. No user ID is sent.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IDevelopment)s).GetDevelopmentCreditControlSummaryAsync(gDID), operations, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.None, System.Threading.Tasks.TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// GetDevelopmentCreditControlSummary
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='gDID'>
            /// Group Develeopment ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<IList<TelteNex.Models.DevelopmentCreditControlSummary>> GetDevelopmentCreditControlSummaryAsync(this IDevelopment operations, string gDID, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Only gDID is sent to the service, and no user ID goes with it. The returned list
                // may be null.
                using (var _result = await operations.GetDevelopmentCreditControlSummaryWithHttpMessagesAsync(gDID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// GetDevelopmentCreditControlSummaryByClientID
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='gCID'>
            /// The client ID
            /// </param>
            public static IList<TelteNex.Models.DevelopmentCreditControlSummary> GetDevelopmentCreditControlSummaryByClientID(this IDevelopment operations, string gCID)
            {
                // Blocking form of the credit control summary keyed by the client ID. It returns
                // the same model type as the development-keyed call.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IDevelopment)s).GetDevelopmentCreditControlSummaryByClientIDAsync(gCID), operations, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.None, System.Threading.Tasks.TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// GetDevelopmentCreditControlSummaryByClientID
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='gCID'>
            /// The client ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<IList<TelteNex.Models.DevelopmentCreditControlSummary>> GetDevelopmentCreditControlSummaryByClientIDAsync(this IDevelopment operations, string gCID, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Only gCID is sent. The result has the same element type as
                // GetDevelopmentCreditControlSummary, so code that reads either one can share
                // handling.
                using (var _result = await operations.GetDevelopmentCreditControlSummaryByClientIDWithHttpMessagesAsync(gCID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// GetBudgets
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='developmentID'>
            /// Development ID
            /// </param>
            /// <param name='userID'>
            /// The UserID that identifies the person that wants to see this information
            /// </param>
            public static IList<TelteNex.Models.BudgetDTO> GetBudgets(this IDevelopment operations, string developmentID, string userID)
            {
                // The development ID comes first and the user ID second, the reverse of most other
                // calls in this class. Both are strings, so a swapped pair still compiles.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IDevelopment)s).GetBudgetsAsync(developmentID, userID), operations, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.None, System.Threading.Tasks.TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// GetBudgets
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='developmentID'>
            /// Development ID
            /// </param>
            /// <param name='userID'>
            /// The UserID that identifies the person that wants to see this information
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<IList<TelteNex.Models.BudgetDTO>> GetBudgetsAsync(this IDevelopment operations, string developmentID, string userID, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The order is developmentID then userID, matching the blocking form. Changing
                // either order alone would silently send each value in the other's place.
                using (var _result = await operations.GetBudgetsWithHttpMessagesAsync(developmentID, userID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// GetDevNewsPost - A single post
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='devNewsID'>
            /// The development news ID
            /// </param>
            public static TelteNex.Models.DevelopmentNewsPost GetDevNewsPost(this IDevelopment operations, string devNewsID)
            {
                // Blocking form that fetches a single news post by its ID.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IDevelopment)s).GetDevNewsPostAsync(devNewsID), operations, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.None, System.Threading.Tasks.TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// GetDevNewsPost
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='devNewsID'>
            /// The development news ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<TelteNex.Models.DevelopmentNewsPost> GetDevNewsPostAsync(this IDevelopment operations, string devNewsID, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // It returns one post rather than a list. The body is null when the service sends
                // no content.
                using (var _result = await operations.GetDevNewsPostWithHttpMessagesAsync(devNewsID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// GetDevelopmentNewsWithBlock - Filter to the block
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='gDID'>
            /// The development ID
            /// </param>
            /// <param name='blockID'>
            /// The block ID
            /// </param>
            /// <param name='propertyID'>
            /// The Property ID
            /// </param>
            public static IList<TelteNex.Models.DevelopmentNewsSummary> GetDevelopmentNewsWithBlock(this IDevelopment operations, string gDID, string blockID, string propertyID)
            {
                // Blocking form of the development news filtered to a block and a property. All
                // three IDs are captured by the lambda.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IDevelopment)s).GetDevelopmentNewsWithBlockAsync(gDID, blockID, propertyID), operations, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.None, System.Threading.Tasks.TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// GetDevelopmentNewsWithBlock
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='gDID'>
            /// The development ID
            /// </param>
            /// <param name='blockID'>
            /// The block ID
            /// </param>
            /// <param name='propertyID'>
            /// The Property ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<IList<TelteNex.Models.DevelopmentNewsSummary>> GetDevelopmentNewsWithBlockAsync(this IDevelopment operations, string gDID, string blockID, string propertyID, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The order is development, block, then property, all as strings. Nothing here
                // checks them for null or empty, so how a missing block or property is treated is
                // up to the service.
                using (var _result = await operations.GetDevelopmentNewsWithBlockWithHttpMessagesAsync(gDID, blockID, propertyID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// GetDevNewsPostsWithBlock - Will get all the posts along with all the sub posts and depth
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='devID'>
            /// The development ID
            /// </param>
            public static IList<TelteNex.Models.DevelopmentNewsPost> GetDevNewsPostsWithBlock(this IDevelopment operations, string devID, string blockID, string propertyID)
            {
                // Blocking form of the news posts for a development, block and property. Its
                // element type is DevelopmentNewsPost, not the summary type used by the archive
                // call.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IDevelopment)s).GetDevNewsPostsWithBlockAsync(devID, blockID, propertyID), operations, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.None, System.Threading.Tasks.TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// GetDevNewsPostsWithBlock - This will filter out post for this development and
            /// block
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='devID'>
            /// The development ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<IList<TelteNex.Models.DevelopmentNewsPost>> GetDevNewsPostsWithBlockAsync(this IDevelopment operations, string devID, string blockID, string propertyID, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The arguments are passed through in the order devID, blockID, propertyID. The
                // result is a list of full posts.
                using (var _result = await operations.GetDevNewsPostsWithBlockWithHttpMessagesAsync(devID, blockID, propertyID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }
            /// <summary>
            /// GetDevArchivePostsWithBlock - Will get all the posts along with all the sub posts
            /// and depth
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='devID'>
            /// The development ID
            /// </param>
            public static IList<TelteNex.Models.DevelopmentNewsPostSummary> GetDevArchivePostsWithBlock(this IDevelopment operations, string devID, string blockID, string propertyID)
            {
                // Blocking form of the archive posts filtered to a block and a property. It
                // returns DevelopmentNewsPostSummary items, not full posts.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IDevelopment)s).GetDevArchivePostsWithBlockAsync(devID, blockID, propertyID), operations, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.None, System.Threading.Tasks.TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// GetDevArchivePostsWithBlock - This will filter out post for this development and
            /// block
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='devID'>
            /// The development ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<IList<TelteNex.Models.DevelopmentNewsPostSummary>> GetDevArchivePostsWithBlockAsync(this IDevelopment operations, string devID, string blockID, string propertyID, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The argument order matches the news-posts call with block. Only the element type
                // of the result differs.
                using (var _result = await operations.GetDevArchivePostsWithBlockWithHttpMessagesAsync(devID, blockID, propertyID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// GetDevelopmentNews - This will get all post within a development all the way
            /// at the top
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='gDID'>
            /// The development ID
            /// </param>
            public static IList<TelteNex.Models.DevelopmentNewsSummary> GetDevelopmentNews(this IDevelopment operations, string gDID)
            {
                // Blocking form of the unfiltered development news, keyed only by the development
                // ID.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IDevelopment)s).GetDevelopmentNewsAsync(gDID), operations, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.None, System.Threading.Tasks.TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }
    
            /// <summary>
            /// GetDevelopmentNews - This will get all post within a development all the way
            /// at the top
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='gDID'>
            /// The development ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<IList<TelteNex.Models.DevelopmentNewsSummary>> GetDevelopmentNewsAsync(this IDevelopment operations, string gDID, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // No block or property filter is sent. The WithBlock variant narrows the same kind
                // of result.
                using (var _result = await operations.GetDevelopmentNewsWithHttpMessagesAsync(gDID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// GetDevNewsPosts - This will get all the posts along with all the sub posts and
            /// depth
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='devID'>
            /// The development ID
            /// </param>
            public static IList<TelteNex.Models.DevelopmentNewsPost> GetDevNewsPosts(this IDevelopment operations, string devID)
            {
                // Blocking form of all news posts for a development.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IDevelopment)s).GetDevNewsPostsAsync(devID), operations, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.None, System.Threading.Tasks.TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// GetDevNewsPosts
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='devID'>
            /// The development ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<IList<TelteNex.Models.DevelopmentNewsPost>> GetDevNewsPostsAsync(this IDevelopment operations, string devID, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Only the development ID is sent. The list may be null as well as empty.
                using (var _result = await operations.GetDevNewsPostsWithHttpMessagesAsync(devID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// GetDevArchivePosts - This will get all the posts along with all the sub posts
            /// and depth
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='devID'>
            /// The development ID
            /// </param>
            public static IList<TelteNex.Models.DevelopmentNewsPostSummary> GetDevArchivePosts(this IDevelopment operations, string devID)
            {
                // Blocking form of all archive posts for a development.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IDevelopment)s).GetDevArchivePostsAsync(devID), operations, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.None, System.Threading.Tasks.TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// GetDevArchivePosts
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='devID'>
            /// The development ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<IList<TelteNex.Models.DevelopmentNewsPostSummary>> GetDevArchivePostsAsync(this IDevelopment operations, string devID, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // It returns summary items for the archive. The response is released once the body
                // is read.
                using (var _result = await operations.GetDevArchivePostsWithHttpMessagesAsync(devID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }
        
            /// <summary>
            /// GetNumberDebitClients - This will tell if the system consists of any debit clients
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='gDID'>
            /// The development ID
            /// </param>
            public static int? GetNumberDebitClients(this IDevelopment operations, string gDID)
            {
                // The return type is int?. A missing body comes back as null, so a caller asking
                // whether any debit clients exist should not treat null the same as zero without
                // deciding to.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IDevelopment)s).GetNumberDebitClientsAsync(gDID), operations, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.None, System.Threading.Tasks.TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// GetNumberDebitClients
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='gDID'>
            /// The development ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<int?> GetNumberDebitClientsAsync(this IDevelopment operations, string gDID, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The nullable count is returned unchanged, and no default is applied here.
                using (var _result = await operations.GetNumberDebitClientsWithHttpMessagesAsync(gDID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }
        
            /// <summary>
            /// Gets the development ID by client ID
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientID'>
            /// The client ID
            /// </param>
            public static string GetDevIDByClientID(this IDevelopment operations, string clientID)
            {
                // Blocking form that resolves a client ID to its development ID string.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IDevelopment)s).GetDevIDByClientIDAsync(clientID), operations, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.None, System.Threading.Tasks.TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the development ID by client ID
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientID'>
            /// The client ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<string> GetDevIDByClientIDAsync(this IDevelopment operations, string clientID, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The string may be null if the service returns no body. Check it before passing
                // it to calls that take a development ID.
                using (var _result = await operations.GetDevIDByClientIDWithHttpMessagesAsync(clientID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// CanShowInvoiceBreakdown - The view invoice wants to know if they should show
            /// the clickable header
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientID'>
            /// The client ID
            /// </param>
            public static bool? CanShowInvoiceBreakdown(this IDevelopment operations, string clientID)
            {
                // The return type is bool?. A null result is neither true nor false, so the caller
                // must choose whether to show the clickable header in that case.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IDevelopment)s).CanShowInvoiceBreakdownAsync(clientID), operations, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.None, System.Threading.Tasks.TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// CanShowInvoiceBreakdown
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientID'>
            /// The client ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<bool?> CanShowInvoiceBreakdownAsync(this IDevelopment operations, string clientID, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The nullable flag is passed through untouched. No default is chosen here.
                using (var _result = await operations.CanShowInvoiceBreakdownWithHttpMessagesAsync(clientID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// CanViewPLInvoices - The clients can see the PL invoices but the developments
            /// cannot
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientID'>
            /// The client reference ID
            /// </param>
            public static bool? CanViewPLInvoices(this IDevelopment operations, string clientID)
            {
                // The return type is bool?. Treat null explicitly instead of reading it as
                // permission to view the PL invoices.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IDevelopment)s).CanViewPLInvoicesAsync(clientID), operations, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.None, System.Threading.Tasks.TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// CanViewPLInvoices
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clientID'>
            /// The client reference ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<bool?> CanViewPLInvoicesAsync(this IDevelopment operations, string clientID, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The nullable permission flag is returned as the service gives it, and a failure
                // of the request throws instead of returning false.
                using (var _result = await operations.CanViewPLInvoicesWithHttpMessagesAsync(clientID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }
        }
}
