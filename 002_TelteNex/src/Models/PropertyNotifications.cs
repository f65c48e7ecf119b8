using Newtonsoft.Json;

namespace TelteNex.Models
{
    /// <summary>
    /// Notification counts and latest items for one client, read from the web service as JSON.
    /// </summary>
    public class PropertyNotifications
    {

        /// <summary>
        /// Parameterless constructor required for JSON deserialization.
        /// </summary>
        public PropertyNotifications() { }

        /// <param name="clientID">
        /// A unique identifier against the client.
        /// </param>
        /// <param name="noNewDevNews">
        /// The amount of new dev news items relating to the client account.
        /// </param>
        /// <param name="noNewInvoices">
        /// The amount of new invoices pending payment.
        /// </param>
        /// <param name="latestDevNews">
        /// The latest dev news item.
        /// </param>
        /// <param name="latestInvoice">
        /// The latest outstanding invoice pending payment.
        /// </param>
        public PropertyNotifications(string clientID = default(string), int? noNewDevNews = default(int?), int? noNewInvoices = default(int?), string latestDevNews = default(string), string latestInvoice = default(string))
        {
            ClientID = clientID;
            // The counts are nullable ints, so a missing count is null rather than zero and needs
            // a default before it is shown or added up.
            NoNewDevNews = noNewDevNews;
            NoNewInvoices = noNewInvoices;
            // LatestDevNews and LatestInvoice are plain strings, not nested records, and may be
            // null when there is nothing new.
            LatestDevNews = latestDevNews;
            LatestInvoice = latestInvoice;
        }

        /// <summary>
        /// A unique identifier against the client.
        /// </summary>
        /// <value>A unique identifier against the client.</value>
        [JsonProperty(PropertyName = "ClientID")]
        public string ClientID { get; set; }

        /// <summary>
        /// The amount of new dev news items relating to the client account.
        /// </summary>
        /// <value>The amount of new dev news items relating to the client account.</value>
        [JsonProperty(PropertyName = "NoNewDevNews")]
        public int? NoNewDevNews { get; set; }

        /// <summary>
        /// The amount of new invoices pending payment.
        /// </summary>
        /// <value>The amount of new invoices pending payment.</value>
        [JsonProperty(PropertyName = "NoNewInvoices")]
        public int? NoNewInvoices { get; set; }

        /// <summary>
        /// The latest dev news item.
        /// </summary>
        /// <value>The latest dev news item.</value>
        [JsonProperty(PropertyName = "LatestDevNews")]
        public string LatestDevNews { get; set; }

        /// <summary>
        /// The latest outstanding invoice pending payment.
        /// </summary>
        /// <value>The latest outstanding invoice pending payment.</value>
        [JsonProperty(PropertyName = "LatestInvoice")]
        public string LatestInvoice { get; set; }
    }
}
