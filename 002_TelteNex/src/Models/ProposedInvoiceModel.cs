/*
 * Describes one proposed invoice as a Json.NET data object. It holds amounts with a VAT rate and
 * code, the invoice file's name and path, a set of dates, a status, and links to a job task, a
 * comment and a contractor. Each property maps to a JSON field of the same name, and every value
 * type is nullable, so missing fields stay null. Nothing here computes or checks values; VATAmount
 * is stored as given and is not derived from GoodsAmount and VATRate.
 */
using Newtonsoft.Json;
using System;

namespace TelteNex.Models
{
    public class ProposedInvoiceModel
    {

        /// <summary>
        /// Json.NET uses this constructor to create the object and then sets the properties by
        /// name.
        /// </summary>
        public ProposedInvoiceModel() { }

        /// <summary>
        /// Assigns each argument to its property in parameter order. All parameters default to
        /// null, so any subset may be passed as named arguments.
        /// </summary>
        public ProposedInvoiceModel(int? proposedInvoiceID = default(int?), double? goodsAmount = default(double?), double? vATAmount = default(double?), double? vATRate = default(double?), string vATCodeID = default(string), string invoiceFileName = default(string), string invoiceFilePath = default(string), string invoiceNo = default(string), DateTime? invoiceDate = default(DateTime?), DateTime? repairDate = default(DateTime?), DateTime? fromDate = default(DateTime?), DateTime? toDate = default(DateTime?), DateTime? createdDate = default(DateTime?), string webUserCreatedBy = default(string), int? proposedInvoiceStatus = default(int?), double? jobTaskID = default(double?), int? jobTaskSeqNo = default(int?), string pLTransactionInvoiceActivityID = default(string), int? jobCommentID = default(int?), string webContractorID = default(string), string authorName = default(string), DateTime? arrivalDate = default(DateTime?), DateTime? completedDate = default(DateTime?))
        {
            ProposedInvoiceID = proposedInvoiceID;
            GoodsAmount = goodsAmount;
            VATAmount = vATAmount;
            VATRate = vATRate;
            VATCodeID = vATCodeID;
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
            JobTaskID = jobTaskID;
            JobTaskSeqNo = jobTaskSeqNo;
            PLTransactionInvoiceActivityID = pLTransactionInvoiceActivityID;
            JobCommentID = jobCommentID;
            WebContractorID = webContractorID;
            AuthorName = authorName;
            ArrivalDate = arrivalDate;
            CompletedDate = completedDate;
        }

        [JsonProperty(PropertyName = "ProposedInvoiceID")]
        public int? ProposedInvoiceID { get; set; }

        [JsonProperty(PropertyName = "GoodsAmount")]
        public double? GoodsAmount { get; set; }

        /// <summary>
        /// Kept apart from GoodsAmount and VATRate. If either of those changes, this value does not
        /// follow, because it holds only what was assigned to it.
        /// </summary>
        [JsonProperty(PropertyName = "VATAmount")]
        public double? VATAmount { get; set; }

        [JsonProperty(PropertyName = "VATRate")]
        public double? VATRate { get; set; }

        [JsonProperty(PropertyName = "VATCodeID")]
        public string VATCodeID { get; set; }

        /// <summary>
        /// The file name and InvoiceFilePath are separate strings, and nothing here joins or checks
        /// them.
        /// </summary>
        [JsonProperty(PropertyName = "InvoiceFileName")]
        public string InvoiceFileName { get; set; }

        [JsonProperty(PropertyName = "InvoiceFilePath")]
        public string InvoiceFilePath { get; set; }

        [JsonProperty(PropertyName = "InvoiceNo")]
        public string InvoiceNo { get; set; }

        [JsonProperty(PropertyName = "InvoiceDate")]
        public DateTime? InvoiceDate { get; set; }

        [JsonProperty(PropertyName = "RepairDate")]
        public DateTime? RepairDate { get; set; }

        [JsonProperty(PropertyName = "FromDate")]
        public DateTime? FromDate { get; set; }

        [JsonProperty(PropertyName = "ToDate")]
        public DateTime? ToDate { get; set; }

        [JsonProperty(PropertyName = "CreatedDate")]
        public DateTime? CreatedDate { get; set; }

        [JsonProperty(PropertyName = "WebUserCreatedBy")]
        public string WebUserCreatedBy { get; set; }

        /// <summary>
        /// A numeric status code whose meanings are not defined in this class.
        /// </summary>
        [JsonProperty(PropertyName = "ProposedInvoiceStatus")]
        public int? ProposedInvoiceStatus { get; set; }

        /// <summary>
        /// Typed double?, while JobTaskSeqNo and JobCommentID are int?; keep these types when
        /// mapping to or from other models.
        /// </summary>
        [JsonProperty(PropertyName = "JobTaskID")]
        public double? JobTaskID { get; set; }

        [JsonProperty(PropertyName = "JobTaskSeqNo")]
        public int? JobTaskSeqNo { get; set; }

        [JsonProperty(PropertyName = "PLTransactionInvoiceActivityID")]
        public string PLTransactionInvoiceActivityID { get; set; }

        [JsonProperty(PropertyName = "JobCommentID")]
        public int? JobCommentID { get; set; }

        [JsonProperty(PropertyName = "WebContractorID")]
        public string WebContractorID { get; set; }

        [JsonProperty(PropertyName = "AuthorName")]
        public string AuthorName { get; set; }

        /// <summary>
        /// ArrivalDate and CompletedDate are independent nullable dates, and no order between them
        /// is enforced.
        /// </summary>
        [JsonProperty(PropertyName = "ArrivalDate")]
        public DateTime? ArrivalDate { get; set; }

        [JsonProperty(PropertyName = "CompletedDate")]
        public DateTime? CompletedDate { get; set; }
    }
}
