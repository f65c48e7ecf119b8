/*
 * Holds one flat record of a proposed invoice query as it is exchanged in JSON. The record
 * combines invoice amounts and dates, job, order and budget references, development and
 * apportionment details, the managers involved and the reason for the query. Json.NET can create
 * it through the parameterless constructor and fill it through the public setters, while calling
 * code can set any subset of fields in one call through the long constructor. Every member is a
 * string or a Nullable type, so a field missing from the JSON stays null instead of becoming zero,
 * false or DateTime.MinValue.
 */
using Newtonsoft.Json;
using System;

namespace TelteNex.Models
{
    /// <summary>
    /// The class does no validation or computation; whatever the sender puts in a field is kept as
    /// is, including empty strings and negative amounts.
    /// </summary>
    public class WebQueriesModel
    {
        /// <summary>
        /// Initializes a new instance of the WebQueriesModel class.
        /// </summary>
        public WebQueriesModel() { }

        /// <summary>
        /// Initializes a new instance of the WebQueriesModel class.
        /// </summary>
        public WebQueriesModel(System.Nullable<int> proposedInvoiceID = default(System.Nullable<int>), System.Nullable<double> goodsAmount = default(System.Nullable<double>), System.Nullable<double> vATAmount = default(System.Nullable<double>), string pLAccountID = default(string), string contractor = default(string), string invoiceFileName = default(string), string invoiceFilePath = default(string), string invoiceNo = default(string), System.Nullable<System.DateTime> invoiceDate = default(System.Nullable<System.DateTime>), System.Nullable<System.DateTime> repairDate = default(System.Nullable<System.DateTime>), System.Nullable<System.DateTime> fromDate = default(System.Nullable<System.DateTime>), System.Nullable<System.DateTime> toDate = default(System.Nullable<System.DateTime>), System.Nullable<System.DateTime> createdDate = default(System.Nullable<System.DateTime>), string webUserCreatedBy = default(string), System.Nullable<int> proposedInvoiceStatus = default(System.Nullable<int>), string proposedInvoiceStatusName = default(string), System.Nullable<double> jobTaskID = default(System.Nullable<double>), System.Nullable<int> jobTaskSeqNo = default(System.Nullable<int>), System.Nullable<int> jobStageNo = default(System.Nullable<int>), string orderID = default(string), string estimateQuoteID = default(string), System.Nullable<int> budgetHeadingID = default(System.Nullable<int>), string budgetHeadingDescription = default(string), string pLTransactionInvoiceActivityID = default(string), System.Nullable<int> jobCommentID = default(System.Nullable<int>), string jobTypeID = default(string), string jobType = default(string), System.Nullable<double> graceDays = default(System.Nullable<double>), string developmentID = default(string), string development = default(string), string description = default(string), string clientID = default(string), string apportionmentID = default(string), string apportionmentDescription = default(string), string propertyManagerID = default(string), string propertyManagerName = default(string), string creditControlManagerID = default(string), string creditControlManagerName = default(string), string reasonForQuery = default(string), string companyID = default(string), System.Nullable<bool> opened = default(System.Nullable<bool>))
        {
            // Each parameter is copied unchanged to the property of the same name, with no checks.
            // Every parameter defaults to null, so new WebQueriesModel(invoiceNo: "A1") yields a
            // record where only InvoiceNo is set and the other forty fields are null.
            ProposedInvoiceID = proposedInvoiceID;
            GoodsAmount = goodsAmount;
            VATAmount = vATAmount;
            PLAccountID = pLAccountID;
            Contractor = contractor;
            InvoiceFileName = invoiceFileName;
            InvoiceFilePath = invoiceFilePath;
            InvoiceNo = invoiceNo;
            InvoiceDate = invoiceDate;
            RepairDate = repairDate;
            FromDate = fromDate;
            ToDate = toDate;
            CreatedDate = createdDate;
            WebUserCreatedBy = webUserCreatedBy;
            ProposedInvoiceStatus = proposedInvoiceStatus;
            ProposedInvoiceStatusName = proposedInvoiceStatusName;
            // JobTaskID is taken as a double? here, unlike the int? job sequence and stage numbers
            // assigned next, so its value is stored without any rounding or conversion to an
            // integer.
            JobTaskID = jobTaskID;
            JobTaskSeqNo = jobTaskSeqNo;
            JobStageNo = jobStageNo;
            OrderID = orderID;
            EstimateQuoteID = estimateQuoteID;
            BudgetHeadingID = budgetHeadingID;
            BudgetHeadingDescription = budgetHeadingDescription;
            PLTransactionInvoiceActivityID = pLTransactionInvoiceActivityID;
            JobCommentID = jobCommentID;
            JobTypeID = jobTypeID;
            JobType = jobType;
            GraceDays = graceDays;
            DevelopmentID = developmentID;
            Development = development;
            Description = description;
            ClientID = clientID;
            ApportionmentID = apportionmentID;
            ApportionmentDescription = apportionmentDescription;
            PropertyManagerID = propertyManagerID;
            PropertyManagerName = propertyManagerName;
            CreditControlManagerID = creditControlManagerID;
            CreditControlManagerName = creditControlManagerName;
            ReasonForQuery = reasonForQuery;
            CompanyID = companyID;
            // Opened is assigned last, but nothing depends on the order of these assignments,
            // because each one sets an independent auto-property.
            Opened = opened;
        }

        /// <summary>
        /// Each JsonProperty name below is identical to its C# property name. Renaming a C#
        /// property therefore leaves the JSON key unchanged as long as the attribute is kept, but
        /// editing the attribute string changes the key that is read and written.
        /// </summary>
        [JsonProperty(PropertyName = "ProposedInvoiceID")]
        public System.Nullable<int> ProposedInvoiceID { get; set; }

        /// <summary>
        /// Amounts are double?, so null means not supplied, which is different from an amount of 0.
        /// </summary>
        [JsonProperty(PropertyName = "GoodsAmount")]
        public System.Nullable<double> GoodsAmount { get; set; }

        [JsonProperty(PropertyName = "VATAmount")]
        public System.Nullable<double> VATAmount { get; set; }

        [JsonProperty(PropertyName = "PLAccountID")]
        public string PLAccountID { get; set; }

        [JsonProperty(PropertyName = "Contractor")]
        public string Contractor { get; set; }

        [JsonProperty(PropertyName = "InvoiceFileName")]
        public string InvoiceFileName { get; set; }

        [JsonProperty(PropertyName = "InvoiceFilePath")]
        public string InvoiceFilePath { get; set; }

        [JsonProperty(PropertyName = "InvoiceNo")]
        public string InvoiceNo { get; set; }

        /// <summary>
        /// These date fields are DateTime?. Under settings with DateTimeZoneHandling.Utc, such as
        /// the client's deserialization settings in this program, parsed dates are converted to
        /// UTC. Under the same settings a null or absent date stays null.
        /// </summary>
        [JsonProperty(PropertyName = "InvoiceDate")]
        public System.Nullable<System.DateTime> InvoiceDate { get; set; }

        [JsonProperty(PropertyName = "RepairDate")]
        public System.Nullable<System.DateTime> RepairDate { get; set; }

        /// <summary>
        /// FromDate and ToDate are two separate optional fields; nothing in this class requires
        /// FromDate to come before ToDate or both to be present.
        /// </summary>
        [JsonProperty(PropertyName = "FromDate")]
        public System.Nullable<System.DateTime> FromDate { get; set; }

        [JsonProperty(PropertyName = "ToDate")]
        public System.Nullable<System.DateTime> ToDate { get; set; }

        [JsonProperty(PropertyName = "CreatedDate")]
        public System.Nullable<System.DateTime> CreatedDate { get; set; }

        [JsonProperty(PropertyName = "WebUserCreatedBy")]
        public string WebUserCreatedBy { get; set; }

        /// <summary>
        /// The numeric status and its display name are stored independently, so setting one does
        /// not update the other.
        /// </summary>
        [JsonProperty(PropertyName = "ProposedInvoiceStatus")]
        public System.Nullable<int> ProposedInvoiceStatus { get; set; }

        [JsonProperty(PropertyName = "ProposedInvoiceStatusName")]
        public string ProposedInvoiceStatusName { get; set; }

        /// <summary>
        /// JobTaskID keeps a JSON number such as 12.0 or 12.5 as a double; it is not forced to a
        /// whole number.
        /// </summary>
        [JsonProperty(PropertyName = "JobTaskID")]
        public System.Nullable<double> JobTaskID { get; set; }

        [JsonProperty(PropertyName = "JobTaskSeqNo")]
        public System.Nullable<int> JobTaskSeqNo { get; set; }

        [JsonProperty(PropertyName = "JobStageNo")]
        public System.Nullable<int> JobStageNo { get; set; }

        [JsonProperty(PropertyName = "OrderID")]
        public string OrderID { get; set; }

        [JsonProperty(PropertyName = "EstimateQuoteID")]
        public string EstimateQuoteID { get; set; }

        /// <summary>
        /// BudgetHeadingID is numeric while the other identifiers in this class are mostly strings,
        /// so code comparing IDs must use the matching type.
        /// </summary>
        [JsonProperty(PropertyName = "BudgetHeadingID")]
        public System.Nullable<int> BudgetHeadingID { get; set; }

        [JsonProperty(PropertyName = "BudgetHeadingDescription")]
        public string BudgetHeadingDescription { get; set; }

        [JsonProperty(PropertyName = "PLTransactionInvoiceActivityID")]
        public string PLTransactionInvoiceActivityID { get; set; }

        [JsonProperty(PropertyName = "JobCommentID")]
        public System.Nullable<int> JobCommentID { get; set; }

        [JsonProperty(PropertyName = "JobTypeID")]
        public string JobTypeID { get; set; }

        [JsonProperty(PropertyName = "JobType")]
        public string JobType { get; set; }

        /// <summary>
        /// GraceDays is a double?, so a fractional value such as 1.5 days is kept exactly as sent.
        /// </summary>
        [JsonProperty(PropertyName = "GraceDays")]
        public System.Nullable<double> GraceDays { get; set; }

        [JsonProperty(PropertyName = "DevelopmentID")]
        public string DevelopmentID { get; set; }

        [JsonProperty(PropertyName = "Development")]
        public string Development { get; set; }

        [JsonProperty(PropertyName = "Description")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "ClientID")]
        public string ClientID { get; set; }

        [JsonProperty(PropertyName = "ApportionmentID")]
        public string ApportionmentID { get; set; }

        [JsonProperty(PropertyName = "ApportionmentDescription")]
        public string ApportionmentDescription { get; set; }

        [JsonProperty(PropertyName = "PropertyManagerID")]
        public string PropertyManagerID { get; set; }

        [JsonProperty(PropertyName = "PropertyManagerName")]
        public string PropertyManagerName { get; set; }

        [JsonProperty(PropertyName = "CreditControlManagerID")]
        public string CreditControlManagerID { get; set; }

        [JsonProperty(PropertyName = "CreditControlManagerName")]
        public string CreditControlManagerName { get; set; }

        /// <summary>
        /// ReasonForQuery is free text with no length or content limit enforced here.
        /// </summary>
        [JsonProperty(PropertyName = "ReasonForQuery")]
        public string ReasonForQuery { get; set; }

        [JsonProperty(PropertyName = "CompanyID")]
        public string CompanyID { get; set; }

        /// <summary>
        /// Opened has three states: true, false, or null when the field is not supplied. Code that
        /// tests it should compare explicitly, for example Opened == true, so that null is handled.
        /// </summary>
        [JsonProperty(PropertyName = "Opened")]
        public System.Nullable<bool> Opened { get; set; }
    }
}
