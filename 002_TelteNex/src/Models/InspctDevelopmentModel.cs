/*
 * Carries a development's name, number and ID as strings plus a nullable deleted flag, mapped by
 * Json.NET to the keys DevName, DevNumber, DevID and Deleted.
 */
using Newtonsoft.Json;

namespace TelteNex.Models
{
    public class InspctDevelopmentModel
    {
        public InspctDevelopmentModel() { }
        public InspctDevelopmentModel(string devName = default(string), string devNumber = default(string), string devID = default(string), bool? deleted = default(bool?))
        {
            this.DevName = devName;
            this.DevNumber = devNumber;
            this.DevID = devID;
            this.Deleted = deleted;
        }
        [JsonProperty(PropertyName = "DevName")]
        public string DevName { get; set; }
        /// <summary>
        /// DevNumber is a string, so values keep any leading zeros and compare as text, not as
        /// numbers.
        /// </summary>
        [JsonProperty(PropertyName = "DevNumber")]
        public string DevNumber { get; set; }
        [JsonProperty(PropertyName = "DevID")]
        public string DevID { get; set; }
        [JsonProperty(PropertyName = "Deleted")]
        public bool? Deleted { get; set; }
    }
}
