/*
 * Holds one standard description entry, made up of a nullable ID, its text and an active flag, as
 * a Json.NET data object whose JSON names match the C# names.
 */
using Newtonsoft.Json;

namespace TelteNex.Models
{
    public class StandardDescriptionSummary
    {

        public StandardDescriptionSummary() { }

        public StandardDescriptionSummary(int? standardDescriptionID = default(int?), string description = default(string), bool? active = default(bool?))
        {
            StandardDescriptionID = standardDescriptionID;
            Description = description;
            Active = active;
        }

        [JsonProperty(PropertyName = "StandardDescriptionID")]
        public int? StandardDescriptionID { get; set; }

        [JsonProperty(PropertyName = "Description")]
        public string Description { get; set; }

        /// <summary>
        /// A null Active means the flag was not supplied; it does not mean the entry is inactive.
        /// </summary>
        [JsonProperty(PropertyName = "Active")]
        public bool? Active { get; set; }
    }
}
