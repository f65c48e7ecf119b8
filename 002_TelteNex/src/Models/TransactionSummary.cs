using Newtonsoft.Json;
using System;

namespace TelteNex.Models
{
    /// <summary>
    /// Record for one account transaction. Each property is nullable so a field the service leaves
    /// out stays null instead of becoming zero, false or a default date.
    /// </summary>
    public class TransactionSummary
    {
        /// <summary>
        /// Parameterless constructor kept for Newtonsoft.Json, which builds the object with it and
        /// then sets each property from the JSON field named in its attribute.
        /// </summary>
        public TransactionSummary()
        {
        }

        /// <summary>
        /// Every argument defaults to null, so callers can name just the fields they have; anything
        /// not passed stays null and is written out as null.
        /// </summary>
        public TransactionSummary(string gPLCTFID = null, DateTime? transactionDate = null, string description = null, int? invoiceNo = null, string transactionType = null, double? amount = null, double? balance = null, bool? showBreakdown = null)
        {
            // The JSON field name keeps its lower-case "g" prefix while the property starts
            // upper-case; renaming either side breaks the mapping.
            GPLCTFID = gPLCTFID;
            TransactionDate = transactionDate;
            Description = description;
            InvoiceNo = invoiceNo;
            TransactionType = transactionType;
            Amount = amount;
            Balance = balance;
            ShowBreakdown = showBreakdown;
        }

        /// <summary>
        /// Gets or sets the g pl ctf id.
        /// </summary>
        /// <value>The g pl ctf id.</value>
        [JsonProperty(PropertyName = "gPLCTFID")]
        public string GPLCTFID { get; set; }

        /// <summary>
        /// Gets or sets the transaction date.
        /// </summary>
        /// <value>The transaction date.</value>
        [JsonProperty(PropertyName = "TransactionDate")]
        public DateTime? TransactionDate { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        [JsonProperty(PropertyName = "Description")]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the invoice no.
        /// </summary>
        /// <value>The invoice no.</value>
        [JsonProperty(PropertyName = "InvoiceNo")]
        public int? InvoiceNo { get; set; }

        /// <summary>
        /// Gets or sets the type of the transaction.
        /// </summary>
        /// <value>The type of the transaction.</value>
        [JsonProperty(PropertyName = "TransactionType")]
        public string TransactionType { get; set; }

        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>The amount.</value>
        [JsonProperty(PropertyName = "Amount")]
        public double? Amount { get; set; }

        /// <summary>
        /// Gets or sets the balance.
        /// </summary>
        /// <value>The balance.</value>
        [JsonProperty(PropertyName = "Balance")]
        public double? Balance { get; set; }

        /// <summary>
        /// Gets or sets the show breakdown.
        /// </summary>
        /// <value>The show breakdown.</value>
        [JsonProperty(PropertyName = "ShowBreakdown")]
        public bool? ShowBreakdown { get; set; }

    }
}
