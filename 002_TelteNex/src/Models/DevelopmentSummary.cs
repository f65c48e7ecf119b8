/*
 * Carries a development's ID, number and name, together with web payment merchant settings and an
 * inspector ID, each mapped by Json.NET to a key of the same name. The empty constructor serves
 * Json.NET, while the other lets code set any subset by name and leaves the rest null.
 */
using Newtonsoft.Json;

namespace TelteNex.Models
{
    public class DevelopmentSummary
    {
        public DevelopmentSummary() { }
        public DevelopmentSummary(string developmentID = default(string), int? developmentNumber = default(int?), string developmentName = default(string), string webPaymentMerchantID = default(string), string webPaymentUserName = default(string), string webPaymentPassword = default(string), string inspectorID = default(string))
        {
            this.DevelopmentID = developmentID;
            this.DevelopmentNumber = developmentNumber;
            this.DevelopmentName = developmentName;
            this.WebPaymentMerchantID = webPaymentMerchantID;
            this.WebPaymentUserName = webPaymentUserName;
            this.WebPaymentPassword = webPaymentPassword;
            this.InspectorID = inspectorID;
        }
        [JsonProperty(PropertyName = "DevelopmentID")]
        public string DevelopmentID { get; set; }
        /// <summary>
        /// DevelopmentNumber is an int? here, whereas InspctDevelopmentModel carries DevNumber as a
        /// string. Moving a value between the two needs an explicit conversion.
        /// </summary>
        [JsonProperty(PropertyName = "DevelopmentNumber")]
        public int? DevelopmentNumber { get; set; }
        [JsonProperty(PropertyName = "DevelopmentName")]
        public string DevelopmentName { get; set; }
        [JsonProperty(PropertyName = "WebPaymentMerchantID")]
        public string WebPaymentMerchantID { get; set; }
        [JsonProperty(PropertyName = "WebPaymentUserName")]
        public string WebPaymentUserName { get; set; }
        [JsonProperty(PropertyName = "WebPaymentPassword")]
        public string WebPaymentPassword { get; set; }
        [JsonProperty(PropertyName = "InspectorID")]
        public string InspectorID { get; set; }
    }
}
