using Newtonsoft.Json;
using System.Collections.Generic;

namespace TelteNex.Models
{
    /// <summary>
    /// Web estimates badge model.
    /// </summary>
    public class WebEstimatesBadgesModel
    {
        /// <summary>
        /// Parameterless constructor needed by the JSON deserializer.
        /// </summary>
        public WebEstimatesBadgesModel()
        {
        }

        /// <summary>
        /// Wraps a list of estimates together with the current badge counts in one response. Both
        /// arguments may be null, and a null list is kept as null, not turned into an empty list.
        /// </summary>
        public WebEstimatesBadgesModel(IList<WebEstimatesModel> estimates = null, WebBadgesModel badges = null)
        {
            Estimates = estimates;
            Badges = badges;
        }

        /// <summary>
        /// Gets or sets the estimates.
        /// </summary>
        /// <value>The estimates.</value>
        [JsonProperty(PropertyName = "Estimates")]
        public IList<WebEstimatesModel> Estimates { get; set; }

        /// <summary>
        /// Gets or sets the badges.
        /// </summary>
        /// <value>The badges.</value>
        [JsonProperty(PropertyName = "Badges")]
        public WebBadgesModel Badges { get; set; }
    }
}
