/*
 * Reports credit-control figures for a development: a status text with its numeric ID, a tooltip,
 * a client count, an outstanding balance and two flags. Each property maps one-to-one onto a JSON
 * key. Both constructors only store values.
 */
using Newtonsoft.Json;

namespace TelteNex.Models
{
    public class DevelopmentCreditControlSummary
    {
        public DevelopmentCreditControlSummary() { }
        public DevelopmentCreditControlSummary(string cCStatus = default(string), string toolTip = default(string), int? numberClients = default(int?), double? outstandingBalance = default(double?), bool? allowed = default(bool?), int? cCStatusID = default(int?), bool? showClientCCDetails = default(bool?))
        {
            this.CCStatus = cCStatus;
            this.ToolTip = toolTip;
            this.NumberClients = numberClients;
            this.OutstandingBalance = outstandingBalance;
            this.Allowed = allowed;
            this.CCStatusID = cCStatusID;
            this.ShowClientCCDetails = showClientCCDetails;
        }
        /// <summary>
        /// CCStatus and CCStatusID are set independently, and nothing here makes the text match the
        /// number.
        /// </summary>
        [JsonProperty(PropertyName = "CCStatus")]
        public string CCStatus { get; set; }
        [JsonProperty(PropertyName = "ToolTip")]
        public string ToolTip { get; set; }
        [JsonProperty(PropertyName = "NumberClients")]
        public int? NumberClients { get; set; }
        [JsonProperty(PropertyName = "OutstandingBalance")]
        public double? OutstandingBalance { get; set; }
        /// <summary>
        /// Allowed and ShowClientCCDetails are bool?, so readers must treat null as its own case
        /// rather than reading .Value. For example, a test of == true counts null as not allowed.
        /// </summary>
        [JsonProperty(PropertyName = "Allowed")]
        public bool? Allowed { get; set; }
        [JsonProperty(PropertyName = "CCStatusID")]
        public int? CCStatusID { get; set; }
        [JsonProperty(PropertyName = "ShowClientCCDetails")]
        public bool? ShowClientCCDetails { get; set; }
    }
}
