using System;
using Newtonsoft.Json;

namespace TelteNex.Models
{
    /// <summary>
    /// One line of a ledger charge, showing the full amount and the share that applies.
    /// </summary>
    public class PLCharge
    {
        /// <summary>
        /// Initializes a new instance of the PLCharge class.
        /// </summary>
        public PLCharge() { }

        /// <summary>
        /// Initializes a new instance of the PLCharge class.
        /// </summary>
        public PLCharge(string transactionInvoiceID = default(string), string pLChargeID = default(string), DateTime? chargeDate = default(DateTime?), string budgetHeading = default(string), string budgetHeadingNarrative = default(string), string description = default(string), string pLInvoiceNo = default(string), double? fullAmount = default(double?), string share = default(string), double? shareAmount = default(double?), int? budgetHeaderOrder = default(int?), int? standardDescriptionID = default(int?), string pLAccountID = default(string), bool? group = default(bool?))
        {
            // The constructor copies all 14 arguments as they are. When adding a member, keep the
            // parameter and the assignment together.
            TransactionInvoiceID = transactionInvoiceID;
            PLChargeID = pLChargeID;
            ChargeDate = chargeDate;
            BudgetHeading = budgetHeading;
            BudgetHeadingNarrative = budgetHeadingNarrative;
            Description = description;
            PLInvoiceNo = pLInvoiceNo;
            // FullAmount and ShareAmount are separate doubles, and nothing here checks that
            // ShareAmount follows from FullAmount or Share.
            FullAmount = fullAmount;
            // Share is a string, not a number, so it has to be parsed before any arithmetic and
            // can fail for text that is not a number.
            Share = share;
            ShareAmount = shareAmount;
            // BudgetHeaderOrder is nullable. Any sorting on it has to decide where null values go.
            BudgetHeaderOrder = budgetHeaderOrder;
            StandardDescriptionID = standardDescriptionID;
            PLAccountID = pLAccountID;
            // Group is a nullable bool; its meaning is set by the service.
            Group = group;
        }

        /// <summary>
        /// Gets or sets transactionInvoiceID value.
        /// </summary>
        [JsonProperty(PropertyName = "TransactionInvoiceID")]
        public string TransactionInvoiceID { get; set; }

        /// <summary>
        /// Gets or sets pLChargeID value.
        /// </summary>
        [JsonProperty(PropertyName = "PLChargeID")]
        public string PLChargeID { get; set; }

        /// <summary>
        /// Gets or sets chargeDate value.
        /// </summary>
        [JsonProperty(PropertyName = "ChargeDate")]
        public DateTime? ChargeDate { get; set; }

        /// <summary>
        /// Gets or sets budgetHeading value.
        /// </summary>
        [JsonProperty(PropertyName = "BudgetHeading")]
        public string BudgetHeading { get; set; }

        /// <summary>
        /// Gets or sets budgetHeadingNarrative value.
        /// </summary>
        [JsonProperty(PropertyName = "BudgetHeadingNarrative")]
        public string BudgetHeadingNarrative { get; set; }

        /// <summary>
        /// Gets or sets description value.
        /// </summary>
        [JsonProperty(PropertyName = "Description")]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets pLInvoiceNo value.
        /// </summary>
        [JsonProperty(PropertyName = "PLInvoiceNo")]
        public string PLInvoiceNo { get; set; }

        /// <summary>
        /// Gets or sets fullAmount value.
        /// </summary>
        [JsonProperty(PropertyName = "FullAmount")]
        public double? FullAmount { get; set; }

        /// <summary>
        /// Gets or sets share value.
        /// </summary>
        [JsonProperty(PropertyName = "Share")]
        public string Share { get; set; }

        /// <summary>
        /// Gets or sets shareAmount value.
        /// </summary>
        [JsonProperty(PropertyName = "ShareAmount")]
        public double? ShareAmount { get; set; }

        /// <summary>
        /// Gets or sets budgetHeaderOrder value.
        /// </summary>
        [JsonProperty(PropertyName = "BudgetHeaderOrder")]
        public int? BudgetHeaderOrder { get; set; }

        /// <summary>
        /// Gets or sets standardDescriptionID value.
        /// </summary>
        [JsonProperty(PropertyName = "StandardDescriptionID")]
        public int? StandardDescriptionID { get; set; }

        /// <summary>
        /// Gets or sets pLAccountID value.
        /// </summary>
        [JsonProperty(PropertyName = "PLAccountID")]
        public string PLAccountID { get; set; }

        /// <summary>
        /// Gets or sets group value.
        /// </summary>
        [JsonProperty(PropertyName = "Group")]
        public bool? Group { get; set; }

    }
}
