/*
 * Groups display details for one account as a JSON object. It holds a nullable balance value, the
 * development name and postcode, manager and contact details, and a profile picture string.
 * Json.NET reads and writes each property under its own name, and the class only holds values.
 */
using Newtonsoft.Json;

namespace TelteNex.Models
{
    public class StaticInfo
    {

        public StaticInfo() { }

        /// <summary>
        /// Sets every property from its argument, and with no arguments all properties stay null.
        /// </summary>
        public StaticInfo(double? oSBalance = default(double?), string developmentName = default(string), string propertyPostCode = default(string), string propertyManager = default(string), string dDINumber = default(string), string emailAddress = default(string), string contactName = default(string), string contactTelNo = default(string), string profilePicture = default(string))
        {
            OSBalance = oSBalance;
            DevelopmentName = developmentName;
            PropertyPostCode = propertyPostCode;
            PropertyManager = propertyManager;
            DDINumber = dDINumber;
            EmailAddress = emailAddress;
            ContactName = contactName;
            ContactTelNo = contactTelNo;
            ProfilePicture = profilePicture;
        }

        /// <summary>
        /// The only value-typed member here, so a null balance is distinct from a balance of 0.
        /// </summary>
        [JsonProperty(PropertyName = "OSBalance")]
        public double? OSBalance { get; set; }

        [JsonProperty(PropertyName = "DevelopmentName")]
        public string DevelopmentName { get; set; }

        [JsonProperty(PropertyName = "PropertyPostCode")]
        public string PropertyPostCode { get; set; }

        [JsonProperty(PropertyName = "PropertyManager")]
        public string PropertyManager { get; set; }

        [JsonProperty(PropertyName = "DDINumber")]
        public string DDINumber { get; set; }

        [JsonProperty(PropertyName = "EmailAddress")]
        public string EmailAddress { get; set; }

        [JsonProperty(PropertyName = "ContactName")]
        public string ContactName { get; set; }

        [JsonProperty(PropertyName = "ContactTelNo")]
        public string ContactTelNo { get; set; }

        /// <summary>
        /// Kept as a plain string, and this class does not interpret what the string contains.
        /// </summary>
        [JsonProperty(PropertyName = "ProfilePicture")]
        public string ProfilePicture { get; set; }
    }
}
