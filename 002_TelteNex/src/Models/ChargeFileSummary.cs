/*
 * Describes one charge entry as a JSON-mapped data object: a description, a transaction date, a
 * share split and its amount, invoice references and a total. The fields are independent, and
 * nothing here computes ShareAmount from TotalAmount and ShareDivide or checks that they agree.
 */
using System;

namespace TelteNex.Models
{
    public class ChargeFileSummary
    {
        /// <summary>
        /// Initializes a new instance of the ChargeFileSummary class.
        /// </summary>
        public ChargeFileSummary() { }

        /// <summary>
        /// Initializes a new instance of the ChargeFileSummary class.
        /// </summary>
        public ChargeFileSummary(string description = default(string), System.DateTime? transactionDate = default(System.DateTime?), string shareDivide = default(string), double? shareAmount = default(double?), string invoiceNumber = default(string), string chargeFileID = default(string), string transactionInvoiceID = default(string), double? totalAmount = default(double?))
        {
            // Parameters default to null, and their order here sets the order of positional
            // arguments.
            Description = description;
            TransactionDate = transactionDate;
            ShareDivide = shareDivide;
            ShareAmount = shareAmount;
            InvoiceNumber = invoiceNumber;
            ChargeFileID = chargeFileID;
            TransactionInvoiceID = transactionInvoiceID;
            TotalAmount = totalAmount;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "Description")]
        public string Description { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "TransactionDate")]
        public System.DateTime? TransactionDate { get; set; }

        /// <summary>
        /// ShareDivide is a plain string that is not parsed here. Any numeric use of it needs its
        /// own conversion and its own handling of null or malformed text.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "ShareDivide")]
        public string ShareDivide { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "ShareAmount")]
        public double? ShareAmount { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "InvoiceNumber")]
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// ChargeFileID and TransactionInvoiceID are strings, unlike the numeric BudgetID, so
        /// lookups on them compare text, including case and any leading zeros.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "ChargeFileID")]
        public string ChargeFileID { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "TransactionInvoiceID")]
        public string TransactionInvoiceID { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "TotalAmount")]
        public double? TotalAmount { get; set; }

    }
}
