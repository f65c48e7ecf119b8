using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace TelteNex.Models
{
    /// <summary>
    /// A single comment on a job, together with its audit fields and links to related records. The
    /// service may send any of these fields as null; the client adds no defaults of its own.
    /// </summary>
    public class JobCommentsModel
    {
        /// <summary>
        /// Initializes a new instance of the JobCommentsModel class.
        /// </summary>
        public JobCommentsModel() { }

        /// <summary>
        /// Initializes a new instance of the JobCommentsModel class.
        /// </summary>
        public JobCommentsModel(int? jobCommentID = default(int?), string comment = default(string), string webContractorID = default(string), string userID = default(string), DateTime? createdDate = default(DateTime?), string webUserCreatedBy = default(string), string userCreatedBy = default(string), DateTime? updatedDate = default(DateTime?), string webUserUpdatedBy = default(string), string userUpdatedBy = default(string), bool? deleted = default(bool?), double? jobTaskID = default(double?), int? jobTaskSeqNo = default(int?), string proposedWorksID = default(string), string diarisedChargeID = default(string), string estimateRequestQuoteID = default(string), int? proposedInvoiceID = default(int?), string authorName = default(string), string companyName = default(string), bool? hasAttachments = default(bool?), bool? systemComment = default(bool?), string historyTooltip = default(string), IList<string> attachmentFilenames = default(IList<string>))
        {
            // The constructor copies all 23 arguments in the order they are declared. When adding
            // a member, add the parameter and the assignment together; an unassigned member stays
            // null without any warning.
            JobCommentID = jobCommentID;
            Comment = comment;
            WebContractorID = webContractorID;
            // The record has two sets of author fields, WebUser* and User*. Each set is kept
            // separately, and nothing here works out one from the other.
            UserID = userID;
            CreatedDate = createdDate;
            WebUserCreatedBy = webUserCreatedBy;
            UserCreatedBy = userCreatedBy;
            UpdatedDate = updatedDate;
            WebUserUpdatedBy = webUserUpdatedBy;
            UserUpdatedBy = userUpdatedBy;
            // Deleted is a nullable bool. Null is a third state that differs from false, so check
            // it with "== true" rather than casting it.
            Deleted = deleted;
            // JobTaskID is a double, while the matching identifiers in other records are int or
            // string. A whole number such as 12 still round-trips as 12.0 without losing
            // precision, up to 2^53.
            JobTaskID = jobTaskID;
            JobTaskSeqNo = jobTaskSeqNo;
            // The related-record links are independent and nullable. Any number of them can be set
            // at once, or none.
            ProposedWorksID = proposedWorksID;
            DiarisedChargeID = diarisedChargeID;
            EstimateRequestQuoteID = estimateRequestQuoteID;
            ProposedInvoiceID = proposedInvoiceID;
            AuthorName = authorName;
            CompanyName = companyName;
            // HasAttachments is sent separately from AttachmentFilenames, and nothing here keeps
            // the two consistent.
            HasAttachments = hasAttachments;
            SystemComment = systemComment;
            HistoryTooltip = historyTooltip;
            // The list is stored by reference and not copied. When Json.NET reads the record it
            // creates a List<string>, and a missing key leaves the property null rather than an
            // empty list.
            AttachmentFilenames = attachmentFilenames;
        }

        /// <summary>
        /// Gets or sets jobCommentID value.
        /// </summary>
        [JsonProperty(PropertyName = "JobCommentID")]
        public int? JobCommentID { get; set; }

        /// <summary>
        /// Gets or sets comment value.
        /// </summary>
        [JsonProperty(PropertyName = "Comment")]
        public string Comment { get; set; }

        /// <summary>
        /// Gets or sets webContractorID value.
        /// </summary>
        [JsonProperty(PropertyName = "WebContractorID")]
        public string WebContractorID { get; set; }

        /// <summary>
        /// Gets or sets userID value.
        /// </summary>
        [JsonProperty(PropertyName = "UserID")]
        public string UserID { get; set; }

        /// <summary>
        /// Gets or sets createdDate value.
        /// </summary>
        [JsonProperty(PropertyName = "CreatedDate")]
        public DateTime? CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets webUserCreatedBy value.
        /// </summary>
        [JsonProperty(PropertyName = "WebUserCreatedBy")]
        public string WebUserCreatedBy { get; set; }

        /// <summary>
        /// Gets or sets userCreatedBy value.
        /// </summary>
        [JsonProperty(PropertyName = "UserCreatedBy")]
        public string UserCreatedBy { get; set; }

        /// <summary>
        /// Gets or sets updatedDate value.
        /// </summary>
        [JsonProperty(PropertyName = "UpdatedDate")]
        public DateTime? UpdatedDate { get; set; }

        /// <summary>
        /// Gets or sets webUserUpdatedBy value.
        /// </summary>
        [JsonProperty(PropertyName = "WebUserUpdatedBy")]
        public string WebUserUpdatedBy { get; set; }

        /// <summary>
        /// Gets or sets userUpdatedBy value.
        /// </summary>
        [JsonProperty(PropertyName = "UserUpdatedBy")]
        public string UserUpdatedBy { get; set; }

        /// <summary>
        /// Gets or sets deleted value.
        /// </summary>
        [JsonProperty(PropertyName = "Deleted")]
        public bool? Deleted { get; set; }

        /// <summary>
        /// Gets or sets jobTaskID value.
        /// </summary>
        [JsonProperty(PropertyName = "JobTaskID")]
        public double? JobTaskID { get; set; }

        /// <summary>
        /// Gets or sets jobTaskSeqNo value.
        /// </summary>
        [JsonProperty(PropertyName = "JobTaskSeqNo")]
        public int? JobTaskSeqNo { get; set; }

        /// <summary>
        /// Gets or sets proposedWorksID value.
        /// </summary>
        [JsonProperty(PropertyName = "ProposedWorksID")]
        public string ProposedWorksID { get; set; }

        /// <summary>
        /// Gets or sets diarisedChargeID value.
        /// </summary>
        [JsonProperty(PropertyName = "DiarisedChargeID")]
        public string DiarisedChargeID { get; set; }

        /// <summary>
        /// Gets or sets estimateRequestQuoteID value.
        /// </summary>
        [JsonProperty(PropertyName = "EstimateRequestQuoteID")]
        public string EstimateRequestQuoteID { get; set; }

        /// <summary>
        /// Gets or sets proposedInvoiceID value.
        /// </summary>
        [JsonProperty(PropertyName = "ProposedInvoiceID")]
        public int? ProposedInvoiceID { get; set; }

        /// <summary>
        /// Gets or sets authorName value.
        /// </summary>
        [JsonProperty(PropertyName = "AuthorName")]
        public string AuthorName { get; set; }

        /// <summary>
        /// Gets or sets companyName value.
        /// </summary>
        [JsonProperty(PropertyName = "CompanyName")]
        public string CompanyName { get; set; }

        /// <summary>
        /// Gets or sets hasAttachments value.
        /// </summary>
        [JsonProperty(PropertyName = "HasAttachments")]
        public bool? HasAttachments { get; set; }

        /// <summary>
        /// Gets or sets systemComment value.
        /// </summary>
        [JsonProperty(PropertyName = "SystemComment")]
        public bool? SystemComment { get; set; }

        /// <summary>
        /// Gets or sets historyTooltip value.
        /// </summary>
        [JsonProperty(PropertyName = "HistoryTooltip")]
        public string HistoryTooltip { get; set; }

        /// <summary>
        /// Gets or sets attachmentFilenames value.
        /// </summary>
        [JsonProperty(PropertyName = "AttachmentFilenames")]
        public IList<string> AttachmentFilenames { get; set; }

    }
}
