/*
 * Holds four string identifiers keyed in snake_case JSON, the same key style that EventModel uses
 * for its links field.
 */
namespace TelteNex.ContractorAPI.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class Link
    {
        /// <summary>
        /// Initializes a new instance of the Link class.
        /// </summary>
        public Link() { }
  
        /// <summary>
        /// Initializes a new instance of the Link class.
        /// </summary>
        public Link(string creditor = default(string), string mandate = default(string), string customer = default(string), string customerBankAccount = default(string))
        {
            // Each parameter defaults to null, so a link built with only some of the four
            // identifiers leaves the rest null.
            Creditor = creditor;
            Mandate = mandate;
            Customer = customer;
            CustomerBankAccount = customerBankAccount;
        }

        [JsonProperty(PropertyName = "creditor")]
        public string Creditor { get; set; }

        [JsonProperty(PropertyName = "mandate")]
        public string Mandate { get; set; }

        [JsonProperty(PropertyName = "customer")]
        public string Customer { get; set; }

        /// <summary>
        /// The JsonProperty name customer_bank_account is what lets this property read the
        /// underscored key; without it Json.NET would look for CustomerBankAccount.
        /// </summary>
        [JsonProperty(PropertyName = "customer_bank_account")]
        public string CustomerBankAccount { get; set; }
    }
}
