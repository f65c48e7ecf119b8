/*
 * Holds a nullable Enabled flag, an endpoint string and a company name, mapped one-to-one to JSON
 * fields of the same names.
 */
using Newtonsoft.Json;

namespace TelteNex.Models
{
    public class PTXOnboardingEnabled
    {

        public PTXOnboardingEnabled() { }

        public PTXOnboardingEnabled(bool? enabled = default(bool?), string endpoint = default(string), string companyName = default(string))
        {
            Enabled = enabled;
            Endpoint = endpoint;
            CompanyName = companyName;
        }

        /// <summary>
        /// Null means the flag was not supplied, which is distinct from false.
        /// </summary>
        [JsonProperty(PropertyName = "Enabled")]
        public bool? Enabled { get; set; }

        [JsonProperty(PropertyName = "Endpoint")]
        public string Endpoint { get; set; }

        [JsonProperty(PropertyName = "CompanyName")]
        public string CompanyName { get; set; }
    }
}
