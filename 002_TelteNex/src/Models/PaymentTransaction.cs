using System;
using Newtonsoft.Json;

namespace TelteNex.Models
{
    /// <summary>
    /// Record of one online card payment, from the moment it is started to the service's reply.
    /// </summary>
    public class PaymentTransaction
    {
        /// <summary>
        /// Initializes a new instance of the PaymentTransaction class.
        /// </summary>
        public PaymentTransaction() { }

        /// <summary>
        /// Initializes a new instance of the PaymentTransaction class.
        /// </summary>
        public PaymentTransaction(int? paymentTransactionID = default(int?), string vendorTxCode = default(string), string securityKey = default(string), string vpsTxId = default(string), string redirectUrl = default(string), DateTime? dateInitialised = default(DateTime?), string webUserID = default(string), string clientID = default(string), string accountID = default(string), bool? authorised = default(bool?), double? amount = default(double?), string response = default(string), double? donationAmount = default(double?), string proposedWorkID = default(string))
        {
            // The constructor copies its arguments as they are. PaymentTransactionID is null until
            // the service assigns one.
            PaymentTransactionID = paymentTransactionID;
            VendorTxCode = vendorTxCode;
            // SecurityKey and RedirectUrl are kept exactly as the service returns them. The model
            // does not read or change them.
            SecurityKey = securityKey;
            VpsTxId = vpsTxId;
            RedirectUrl = redirectUrl;
            DateInitialised = dateInitialised;
            WebUserID = webUserID;
            ClientID = clientID;
            AccountID = accountID;
            // Authorised is a nullable bool. Null, meaning no result yet, is different from false,
            // so test it with "== true".
            Authorised = authorised;
            // Amount and DonationAmount are doubles, so they are exposed to binary rounding. Round
            // them to two places before showing or comparing them; for example, 10.10 + 0.20 can
            // come out as 10.299999999999999.
            Amount = amount;
            // Response holds the raw reply text, and it is not parsed here.
            Response = response;
            DonationAmount = donationAmount;
            ProposedWorkID = proposedWorkID;
        }

        /// <summary>
        /// Gets or sets paymentTransactionID value.
        /// </summary>
        [JsonProperty(PropertyName = "PaymentTransactionID")]
        public int? PaymentTransactionID { get; set; }

        /// <summary>
        /// Gets or sets vendorTxCode value.
        /// </summary>
        [JsonProperty(PropertyName = "VendorTxCode")]
        public string VendorTxCode { get; set; }

        /// <summary>
        /// Gets or sets securityKey value.
        /// </summary>
        [JsonProperty(PropertyName = "SecurityKey")]
        public string SecurityKey { get; set; }

        /// <summary>
        /// Gets or sets vpsTxId value.
        /// </summary>
        [JsonProperty(PropertyName = "VpsTxId")]
        public string VpsTxId { get; set; }

        /// <summary>
        /// Gets or sets redirectUrl value.
        /// </summary>
        [JsonProperty(PropertyName = "RedirectUrl")]
        public string RedirectUrl { get; set; }

        /// <summary>
        /// Gets or sets dateInitialised value.
        /// </summary>
        [JsonProperty(PropertyName = "DateInitialised")]
        public DateTime? DateInitialised { get; set; }

        /// <summary>
        /// Gets or sets webUserID value.
        /// </summary>
        [JsonProperty(PropertyName = "WebUserID")]
        public string WebUserID { get; set; }

        /// <summary>
        /// Gets or sets clientID value.
        /// </summary>
        [JsonProperty(PropertyName = "ClientID")]
        public string ClientID { get; set; }

        /// <summary>
        /// Gets or sets accountID value.
        /// </summary>
        [JsonProperty(PropertyName = "AccountID")]
        public string AccountID { get; set; }

        /// <summary>
        /// Gets or sets authorised value.
        /// </summary>
        [JsonProperty(PropertyName = "Authorised")]
        public bool? Authorised { get; set; }

        /// <summary>
        /// Gets or sets amount value.
        /// </summary>
        [JsonProperty(PropertyName = "Amount")]
        public double? Amount { get; set; }

        /// <summary>
        /// Gets or sets response value.
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

        /// <summary>
        /// Gets or sets donationAmount value.
        /// </summary>
        [JsonProperty(PropertyName = "DonationAmount")]
        public double? DonationAmount { get; set; }

        /// <summary>
        /// Gets or sets proposedWorkID value.
        /// </summary>
        [JsonProperty(PropertyName = "ProposedWorkID")]
        public string ProposedWorkID { get; set; }

    }
}
