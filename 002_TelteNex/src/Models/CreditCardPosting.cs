/*
 * Describes one posting as a user ID, client ID, posting type, amount and reference, which
 * Json.NET writes or reads under matching keys. The class only carries values: nothing checks the
 * amount's sign or that the IDs are set.
 */
using Newtonsoft.Json;

namespace TelteNex.Models
{
    public class CreditCardPosting
    {
        public CreditCardPosting() { }
        public CreditCardPosting(string userID = default(string), string clientID = default(string), string postingType = default(string), double? amount = default(double?), string reference = default(string))
        {
            this.UserID = userID;
            this.ClientID = clientID;
            this.PostingType = postingType;
            this.Amount = amount;
            this.Reference = reference;
        }
        [JsonProperty(PropertyName = "UserID")]
        public string UserID { get; set; }
        [JsonProperty(PropertyName = "ClientID")]
        public string ClientID { get; set; }
        [JsonProperty(PropertyName = "PostingType")]
        public string PostingType { get; set; }
        /// <summary>
        /// Amount is a nullable double, so with default serializer settings an unset amount is
        /// written as null rather than 0.
        /// </summary>
        [JsonProperty(PropertyName = "Amount")]
        public double? Amount { get; set; }
        [JsonProperty(PropertyName = "Reference")]
        public string Reference { get; set; }
    }
}
