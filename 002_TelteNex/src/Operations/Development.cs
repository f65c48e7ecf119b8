/*
 * Wraps the service's Development routes as thin asynchronous methods on the shared SYRELINRestAPI
 * client. Each method makes one GET call through Client.SendAsync and names a fixed relative route
 * under api/Development. It passes null as the third argument and packs its own arguments into a
 * new dictionary keyed by the parameter names. customHeaders and cancellationToken are handed on
 * unchanged, and the generic argument to SendAsync sets what the HttpOperationResponse carries. No
 * state is kept apart from the client set in the constructor, so the methods have no required call
 * order and do not depend on one another.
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
    /// Development operations, each one call of the client's route helper.
    /// </summary>
    public class Development : IServiceOperations<SYRELINRestAPI>, IDevelopment
    {
        /// <summary>
        /// Initializes a new instance of the Development class.
        /// </summary>
        /// <param name='client'>
        /// Reference to the service client.
        /// </param>
        public Development(SYRELINRestAPI client)
        {
            // A null client is rejected here, so every operation below can use Client without its
            // own check. The setter is private and only this constructor assigns it, so the
            // reference stays fixed for the life of the instance.
            Client = client ?? throw new System.ArgumentNullException("client");
        }

        /// <summary>
        /// Gets a reference to the SYRELINRestAPI
        /// </summary>
        public SYRELINRestAPI Client { get; private set; }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<TelteNex.Models.ApportionmentSummary>>> GetApportionmentListWithHttpMessagesAsync(string userID, string developmentID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The dictionary keys are the names the route receives, so renaming a C# parameter
            // changes nothing on the wire, but editing a key string does. Neither ID is parsed or
            // checked here; an empty or malformed value is handed to SendAsync as given.
            return Client.SendAsync<IList<TelteNex.Models.ApportionmentSummary>>(HttpMethod.Get, "api/Development/GetApportionmentList", null, new Dictionary<string, object> { { "userID", userID }, { "developmentID", developmentID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<TelteNex.Models.DevelopmentSummary>> GetDevelopmentSummaryByDevNoWithHttpMessagesAsync(string userID, int developmentNumber, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Takes the same result type as GetDevelopmentSummaryByID but looks the development up
            // by an int number instead of a string ID. The int is boxed into the object-valued
            // dictionary, and its text form in the request is decided by SendAsync.
            return Client.SendAsync<TelteNex.Models.DevelopmentSummary>(HttpMethod.Get, "api/Development/GetDevelopmentSummaryByDevNo", null, new Dictionary<string, object> { { "userID", userID }, { "developmentNumber", developmentNumber } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<TelteNex.Models.DevelopmentSummary>> GetDevelopmentSummaryByIDWithHttpMessagesAsync(string userID, string developmentID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // This is the string-ID counterpart of the by-number lookup above. Both return a
            // single DevelopmentSummary rather than a list, so a caller can switch between them
            // without changing how the body is read.
            return Client.SendAsync<TelteNex.Models.DevelopmentSummary>(HttpMethod.Get, "api/Development/GetDevelopmentSummaryByID", null, new Dictionary<string, object> { { "userID", userID }, { "developmentID", developmentID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<TelteNex.Models.DevelopmentSummary>>> GetDevelopmentListWithHttpMessagesAsync(string userID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // userID is the only argument here, so the dictionary holds a single entry. The result
            // is the whole list of development summaries tied to that user, with no development or
            // client filter sent.
            return Client.SendAsync<IList<TelteNex.Models.DevelopmentSummary>>(HttpMethod.Get, "api/Development/GetDevelopmentList", null, new Dictionary<string, object> { { "userID", userID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<TelteNex.Models.InsuranceSummary>>> GetInsuranceListWithHttpMessagesAsync(string userID, string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Although it sits under the Development route, this call is keyed by clientID and not
            // by developmentID. A caller holding only a development ID would first need a client
            // ID from elsewhere.
            return Client.SendAsync<IList<TelteNex.Models.InsuranceSummary>>(HttpMethod.Get, "api/Development/GetInsuranceList", null, new Dictionary<string, object> { { "userID", userID }, { "clientID", clientID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<TelteNex.Models.ApprovedContractorSummary>>> GetApprovedContractorListWithHttpMessagesAsync(string userID, string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The pattern is the same as the insurance list: userID plus clientID in, a list of
            // approved contractor summaries out. Only the route string and the result type differ.
            return Client.SendAsync<IList<TelteNex.Models.ApprovedContractorSummary>>(HttpMethod.Get, "api/Development/GetApprovedContractorList", null, new Dictionary<string, object> { { "userID", userID }, { "clientID", clientID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<TelteNex.Models.ContactSummary>>> GetDevelopmentContactListWithHttpMessagesAsync(string userID, string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The route name mentions developments, but the filter sent is clientID, the same pair
            // of keys as the two lists above.
            return Client.SendAsync<IList<TelteNex.Models.ContactSummary>>(HttpMethod.Get, "api/Development/GetDevelopmentContactList", null, new Dictionary<string, object> { { "userID", userID }, { "clientID", clientID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<TelteNex.Models.BudgetSummary>>> GetBudgetSummaryListWithHttpMessagesAsync(string userID, string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // This returns budget summaries by user and client. GetBudgets further down fetches
            // BudgetDTO items by development instead, so the two are not interchangeable.
            return Client.SendAsync<IList<TelteNex.Models.BudgetSummary>>(HttpMethod.Get, "api/Development/GetBudgetSummaryList", null, new Dictionary<string, object> { { "userID", userID }, { "clientID", clientID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<TelteNex.Models.DevelopmentCreditControlSummary>>> GetDevelopmentCreditControlSummaryWithHttpMessagesAsync(string gDID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The key is sent literally as gDID with the caller's string. The response type is a
            // list even though a single ID is given, so callers should expect zero or more items.
            return Client.SendAsync<IList<TelteNex.Models.DevelopmentCreditControlSummary>>(HttpMethod.Get, "api/Development/GetDevelopmentCreditControlSummary", null, new Dictionary<string, object> { { "gDID", gDID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<TelteNex.Models.DevelopmentCreditControlSummary>>> GetDevelopmentCreditControlSummaryByClientIDWithHttpMessagesAsync(string gCID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same result type as the gDID variant, but the route filters by gCID. Callers can
            // process both answers with the same code.
            return Client.SendAsync<IList<TelteNex.Models.DevelopmentCreditControlSummary>>(HttpMethod.Get, "api/Development/GetDevelopmentCreditControlSummaryByClientID", null, new Dictionary<string, object> { { "gCID", gCID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<TelteNex.Models.BudgetDTO>>> GetBudgetsWithHttpMessagesAsync(string developmentID, string userID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Unlike the neighbouring methods, developmentID comes before userID here, in both the
            // signature and the dictionary. Both are strings, so swapped positional arguments
            // still compile and send the wrong values under each key.
            return Client.SendAsync<IList<TelteNex.Models.BudgetDTO>>(HttpMethod.Get, "api/Development/GetBudgets", null, new Dictionary<string, object> { { "developmentID", developmentID }, { "userID", userID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<TelteNex.Models.DevelopmentNewsPost>> GetDevNewsPostWithHttpMessagesAsync(string devNewsID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // This fetches one full news post by devNewsID. The list routes below return either
            // the same DevelopmentNewsPost type or lighter summary types.
            return Client.SendAsync<TelteNex.Models.DevelopmentNewsPost>(HttpMethod.Get, "api/Development/GetDevNewsPost", null, new Dictionary<string, object> { { "devNewsID", devNewsID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<TelteNex.Models.DevelopmentNewsSummary>>> GetDevelopmentNewsWithBlockWithHttpMessagesAsync(string gDID, string blockID, string propertyID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Adds blockID and propertyID to the gDID filter of GetDevelopmentNews. All three are
            // strings passed without checks, so whether an empty block or property is treated as
            // "no filter" is up to the service.
            return Client.SendAsync<IList<TelteNex.Models.DevelopmentNewsSummary>>(HttpMethod.Get, "api/Development/GetDevelopmentNewsWithBlock", null, new Dictionary<string, object> { { "gDID", gDID }, { "blockID", blockID }, { "propertyID", propertyID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<TelteNex.Models.DevelopmentNewsPost>>> GetDevNewsPostsWithBlockWithHttpMessagesAsync(string devID, string blockID, string propertyID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // This method uses the key devID where the news-summary routes use gDID. It returns
            // full posts rather than summaries, narrowed by block and property.
            return Client.SendAsync<IList<TelteNex.Models.DevelopmentNewsPost>>(HttpMethod.Get, "api/Development/GetDevNewsPostsWithBlock", null, new Dictionary<string, object> { { "devID", devID }, { "blockID", blockID }, { "propertyID", propertyID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<TelteNex.Models.DevelopmentNewsPostSummary>>> GetDevArchivePostsWithBlockWithHttpMessagesAsync(string devID, string blockID, string propertyID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // This is the archive counterpart of the block-filtered posts route. It returns
            // DevelopmentNewsPostSummary items, not full posts.
            return Client.SendAsync<IList<TelteNex.Models.DevelopmentNewsPostSummary>>(HttpMethod.Get, "api/Development/GetDevArchivePostsWithBlock", null, new Dictionary<string, object> { { "devID", devID }, { "blockID", blockID }, { "propertyID", propertyID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<TelteNex.Models.DevelopmentNewsSummary>>> GetDevelopmentNewsWithHttpMessagesAsync(string gDID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Unfiltered form of GetDevelopmentNewsWithBlock: only gDID is sent, with no block or
            // property entries.
            return Client.SendAsync<IList<TelteNex.Models.DevelopmentNewsSummary>>(HttpMethod.Get, "api/Development/GetDevelopmentNews", null, new Dictionary<string, object> { { "gDID", gDID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<TelteNex.Models.DevelopmentNewsPost>>> GetDevNewsPostsWithHttpMessagesAsync(string devID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Unfiltered form of GetDevNewsPostsWithBlock, keyed by devID alone.
            return Client.SendAsync<IList<TelteNex.Models.DevelopmentNewsPost>>(HttpMethod.Get, "api/Development/GetDevNewsPosts", null, new Dictionary<string, object> { { "devID", devID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<TelteNex.Models.DevelopmentNewsPostSummary>>> GetDevArchivePostsWithHttpMessagesAsync(string devID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Unfiltered archive list keyed by devID. It shares its result type with
            // GetDevArchivePostsWithBlock.
            return Client.SendAsync<IList<TelteNex.Models.DevelopmentNewsPostSummary>>(HttpMethod.Get, "api/Development/GetDevArchivePosts", null, new Dictionary<string, object> { { "devID", devID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<int?>> GetNumberDebitClientsWithHttpMessagesAsync(string gDID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The result type is int?, so the response body can hold null as well as a count.
            // Callers must check HasValue before using it as a number.
            return Client.SendAsync<int?>(HttpMethod.Get, "api/Development/GetNumberDebitClients", null, new Dictionary<string, object> { { "gDID", gDID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<string>> GetDevIDByClientIDWithHttpMessagesAsync(string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // This maps a client ID to a development ID, returned as a plain string. It can feed
            // the developmentID parameters of the methods above.
            return Client.SendAsync<string>(HttpMethod.Get, "api/Development/GetDevIDByClientID", null, new Dictionary<string, object> { { "clientID", clientID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> CanShowInvoiceBreakdownWithHttpMessagesAsync(string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The result is bool?, so callers see three states. A null Body is not the same as
            // false, and code that treats it as false must do so on purpose.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/Development/CanShowInvoiceBreakdown", null, new Dictionary<string, object> { { "clientID", clientID } }, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<bool?>> CanViewPLInvoicesWithHttpMessagesAsync(string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same shape as CanShowInvoiceBreakdown: one clientID in and a nullable bool out, from
            // a different route.
            return Client.SendAsync<bool?>(HttpMethod.Get, "api/Development/CanViewPLInvoices", null, new Dictionary<string, object> { { "clientID", clientID } }, customHeaders, cancellationToken);
        }
    }
}
