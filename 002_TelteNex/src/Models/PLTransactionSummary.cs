using System;
using Newtonsoft.Json;

namespace TelteNex.Models
{
    /// <summary>
    /// One row of a ledger statement, with its amounts and running balance.
    /// </summary>
    public class PLTransactionSummary
    {
        /// <summary>
        /// Initializes a new instance of the PLTransactionSummary class.
        /// </summary>
        public PLTransactionSummary() { }

        /// <summary>
        /// Initializes a new instance of the PLTransactionSummary class.
        /// </summary>
        public PLTransactionSummary(string gPLTIAID = default(string), DateTime? invoiceDate = default(DateTime?), DateTime? transactionDate = default(DateTime?), string invoice = default(string), string description = default(string), double? total = default(double?), double? goods = default(double?), double? vAT = default(double?), double? outstanding = default(double?), double? runningBalance = default(double?), bool? opened = default(bool?))
        {
            // The JSON key is "gPLTIAID" with a lowercase first letter, and it is written exactly
            // that way when serialized.
            GPLTIAID = gPLTIAID;
            InvoiceDate = invoiceDate;
            TransactionDate = transactionDate;
            Invoice = invoice;
            Description = description;
            // Total, Goods and VAT come separately. The client does not check that Total equals
            // Goods plus VAT, and doubles can be off in the last digit, for example 100.00 plus
            // 20.00 being compared with 120.00000000000001.
            Total = total;
            Goods = goods;
            VAT = vAT;
            Outstanding = outstanding;
            // RunningBalance is kept as the service sends it and is not recalculated from earlier
            // rows.
            RunningBalance = runningBalance;
            // Opened is a nullable bool; null means the service did not send a value.
            Opened = opened;
        }

        /// <summary>
        /// Gets or sets gPLTIAID value.
        /// </summary>
        [JsonProperty(PropertyName = "gPLTIAID")]
        public string GPLTIAID { get; set; }

        /// <summary>
        /// Gets or sets invoiceDate value.
        /// </summary>
        [JsonProperty(PropertyName = "InvoiceDate")]
        public DateTime? InvoiceDate { get; set; }

        /// <summary>
        /// Gets or sets transactionDate value.
        /// </summary>
        [JsonProperty(PropertyName = "TransactionDate")]
        public DateTime? TransactionDate { get; set; }

        /// <summary>
        /// Gets or sets invoice value.
        /// </summary>
        [JsonProperty(PropertyName = "Invoice")]
        public string Invoice { get; set; }

        /// <summary>
        /// Gets or sets description value.
        /// </summary>
        [JsonProperty(PropertyName = "Description")]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets total value.
        /// </summary>
        [JsonProperty(PropertyName = "Total")]
        public double? Total { get; set; }

        /// <summary>
        /// Gets or sets goods value.
        /// </summary>
        [JsonProperty(PropertyName = "Goods")]
        public double? Goods { get; set; }

        /// <summary>
        /// Gets or sets vAT value.
        /// </summary>
        [JsonProperty(PropertyName = "VAT")]
        public double? VAT { get; set; }

        /// <summary>
        /// Gets or sets outstanding value.
        /// </summary>
        [JsonProperty(PropertyName = "Outstanding")]
        public double? Outstanding { get; set; }

        /// <summary>
        /// Gets or sets runningBalance value.
        /// </summary>
        [JsonProperty(PropertyName = "RunningBalance")]
        public double? RunningBalance { get; set; }

        /// <summary>
        /// Gets or sets opened value.
        /// </summary>
        [JsonProperty(PropertyName = "Opened")]
        public bool? Opened { get; set; }

    }
}
