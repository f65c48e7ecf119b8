using Newtonsoft.Json;
using System;

namespace TelteNex.ContractorAPI.Models
{
    /// <summary>
    /// view model for RedirectFlows
    /// </summary>
    public class RedirectFlow
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RedirectFlow" /> class.
        /// </summary>
        public RedirectFlow() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="RedirectFlow" /> class.
        /// </summary>
        /// <param name="id">The unique ID of the RedirectFlow</param>
        /// <param name="description">The description of the RedirectFlow</param>
        /// <param name="sessionToken">The generated sessiontoken that we use to pass to GC to make this flow</param>
        /// <param name="scheme">The type of RedirectFlow eg Bacs, BECS etc</param>
        /// <param name="successRedirectUrl">The url to redirect to when successful.</param>
        /// <param name="redirectUrl">The GC.com url to redirect to.</param>
        /// <param name="createdAt">Date created</param>
        /// <param name="links">Includes CustomerID and MandateID if completed.  This is then read in by the system and saved to the Contractor</param>
        public RedirectFlow(string id = default(string), string description = default(string), string sessionToken = default(string), string scheme = default(string), string successRedirectUrl = default(string), string redirectUrl = default(string), string createdAt = null, Link links = default(Link))
        {
            // JSON names on this model are snake_case ("session_token", "redirect_url"), unlike
            // the PascalCase names on the other models. Renaming a property is fine, but the
            // JsonProperty names must stay as they are.
            this.Id = id;
            this.Description = description;
            this.SessionToken = sessionToken;
            this.Scheme = scheme;
            this.SuccessRedirectUrl = successRedirectUrl;
            this.RedirectUrl = redirectUrl;
            // CreatedAt stays a string, so no date parsing happens on deserialisation and any
            // format is kept exactly as received.
            this.CreatedAt = createdAt;
            // Links is expected to carry the customer and mandate IDs only once the flow is
            // complete, so callers should treat it as possibly null before then.
            this.Links = links;
        }

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or Sets Description
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        /// <summary>
        /// Gets or Sets SessionToken
        /// </summary>
        [JsonProperty(PropertyName = "session_token")]
        public string SessionToken { get; set; }

        /// <summary>
        /// Gets or Sets Scheme
        /// </summary>
        [JsonProperty(PropertyName = "scheme")]
        public string Scheme { get; set; }

        /// <summary>
        /// Gets or Sets SuccessRedirectUrl
        /// </summary>
        [JsonProperty(PropertyName = "success_redirect_url")]
        public string SuccessRedirectUrl { get; set; }

        /// <summary>
        /// Gets or Sets RedirectUrl
        /// </summary>
        [JsonProperty(PropertyName = "redirect_url")]
        public string RedirectUrl { get; set; }

        /// <summary>
        /// Gets or Sets CreatedAt
        /// </summary>
        [JsonProperty(PropertyName = "created_at")]
        public string CreatedAt { get; set; }

        /// <summary>
        /// Gets or Sets Links
        /// </summary>
        [JsonProperty(PropertyName = "links")]
        public Link Links { get; set; }
    }
}
