using Microsoft.Rest;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using TelteNex.Models;

namespace TelteNex
{
    /// <summary>
    /// Development operations.
    /// </summary>
    public interface IDevelopment
    {
        /// <summary>
        /// Calls Development/GetApportionmentList.
        /// </summary>
        Task<HttpOperationResponse<IList<TelteNex.Models.ApportionmentSummary>>> GetApportionmentListWithHttpMessagesAsync(string userID, string developmentID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Development/GetDevelopmentSummaryByDevNo.
        /// </summary>
        Task<HttpOperationResponse<TelteNex.Models.DevelopmentSummary>> GetDevelopmentSummaryByDevNoWithHttpMessagesAsync(string userID, int developmentNumber, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Development/GetDevelopmentSummaryByID.
        /// </summary>
        Task<HttpOperationResponse<TelteNex.Models.DevelopmentSummary>> GetDevelopmentSummaryByIDWithHttpMessagesAsync(string userID, string developmentID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Development/GetDevelopmentList.
        /// </summary>
        Task<HttpOperationResponse<IList<TelteNex.Models.DevelopmentSummary>>> GetDevelopmentListWithHttpMessagesAsync(string userID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Development/GetInsuranceList.
        /// </summary>
        Task<HttpOperationResponse<IList<TelteNex.Models.InsuranceSummary>>> GetInsuranceListWithHttpMessagesAsync(string userID, string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Development/GetApprovedContractorList.
        /// </summary>
        Task<HttpOperationResponse<IList<TelteNex.Models.ApprovedContractorSummary>>> GetApprovedContractorListWithHttpMessagesAsync(string userID, string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Development/GetDevelopmentContactList.
        /// </summary>
        Task<HttpOperationResponse<IList<TelteNex.Models.ContactSummary>>> GetDevelopmentContactListWithHttpMessagesAsync(string userID, string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Development/GetBudgetSummaryList.
        /// </summary>
        Task<HttpOperationResponse<IList<TelteNex.Models.BudgetSummary>>> GetBudgetSummaryListWithHttpMessagesAsync(string userID, string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Development/GetDevelopmentCreditControlSummary.
        /// </summary>
        Task<HttpOperationResponse<IList<TelteNex.Models.DevelopmentCreditControlSummary>>> GetDevelopmentCreditControlSummaryWithHttpMessagesAsync(string gDID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Development/GetDevelopmentCreditControlSummaryByClientID.
        /// </summary>
        Task<HttpOperationResponse<IList<TelteNex.Models.DevelopmentCreditControlSummary>>> GetDevelopmentCreditControlSummaryByClientIDWithHttpMessagesAsync(string gCID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Development/GetBudgets.
        /// </summary>
        Task<HttpOperationResponse<IList<TelteNex.Models.BudgetDTO>>> GetBudgetsWithHttpMessagesAsync(string developmentID, string userID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Development/GetDevNewsPost.
        /// </summary>
        Task<HttpOperationResponse<TelteNex.Models.DevelopmentNewsPost>> GetDevNewsPostWithHttpMessagesAsync(string devNewsID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Development/GetDevelopmentNewsWithBlock.
        /// </summary>
        Task<HttpOperationResponse<IList<TelteNex.Models.DevelopmentNewsSummary>>> GetDevelopmentNewsWithBlockWithHttpMessagesAsync(string gDID, string blockID, string propertyID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Development/GetDevNewsPostsWithBlock.
        /// </summary>
        Task<HttpOperationResponse<IList<TelteNex.Models.DevelopmentNewsPost>>> GetDevNewsPostsWithBlockWithHttpMessagesAsync(string devID, string blockID, string propertyID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Development/GetDevArchivePostsWithBlock.
        /// </summary>
        Task<HttpOperationResponse<IList<TelteNex.Models.DevelopmentNewsPostSummary>>> GetDevArchivePostsWithBlockWithHttpMessagesAsync(string devID, string blockID, string propertyID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Development/GetDevelopmentNews.
        /// </summary>
        Task<HttpOperationResponse<IList<TelteNex.Models.DevelopmentNewsSummary>>> GetDevelopmentNewsWithHttpMessagesAsync(string gDID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Development/GetDevNewsPosts.
        /// </summary>
        Task<HttpOperationResponse<IList<TelteNex.Models.DevelopmentNewsPost>>> GetDevNewsPostsWithHttpMessagesAsync(string devID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Development/GetDevArchivePosts.
        /// </summary>
        Task<HttpOperationResponse<IList<TelteNex.Models.DevelopmentNewsPostSummary>>> GetDevArchivePostsWithHttpMessagesAsync(string devID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Development/GetNumberDebitClients.
        /// </summary>
        Task<HttpOperationResponse<int?>> GetNumberDebitClientsWithHttpMessagesAsync(string gDID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Development/GetDevIDByClientID.
        /// </summary>
        Task<HttpOperationResponse<string>> GetDevIDByClientIDWithHttpMessagesAsync(string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Development/CanShowInvoiceBreakdown.
        /// </summary>
        Task<HttpOperationResponse<bool?>> CanShowInvoiceBreakdownWithHttpMessagesAsync(string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls Development/CanViewPLInvoices.
        /// </summary>
        Task<HttpOperationResponse<bool?>> CanViewPLInvoicesWithHttpMessagesAsync(string clientID, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));
    }
}
