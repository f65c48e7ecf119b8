using Newtonsoft.Json;
using System.Collections.Generic;

namespace TelteNex.Models
{
    /// <summary>
    /// Response envelope that pairs one transaction list with the badge counts, so both arrive in a
    /// single call. Either member is null when its JSON field is absent.
    /// </summary>
    public class WebTransactionsBadgesModel
    {
        /// <summary>
        /// Initializes a new instance of the WebTransactionsBadgesModel class.
        /// </summary>
        public WebTransactionsBadgesModel() { }

        /// <summary>
        /// Initializes a new instance of the WebTransactionsBadgesModel class.
        /// </summary>
        public WebTransactionsBadgesModel(IList<PLTransactionSummary> transactions = default(IList<PLTransactionSummary>), WebBadgesModel badges = default(WebBadgesModel))
        {
            Transactions = transactions;
            Badges = badges;
        }

        /// <summary>
        /// Transactions may be null as well as empty, so callers should check for both before
        /// iterating.
        /// </summary>
        [JsonProperty(PropertyName = "Transactions")]
        public IList<PLTransactionSummary> Transactions { get; set; }

        [JsonProperty(PropertyName = "Badges")]
        public WebBadgesModel Badges { get; set; }
    }
}
