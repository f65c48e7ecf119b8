namespace TelteNex.ContractorAPI.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class Details
    {
        /// <summary>
        /// Initializes a new instance of the Details class.
        /// </summary>
        public Details() { }
  
        /// <summary>
        /// Initializes a new instance of the Details class.
        /// </summary>
        public Details(string origin = default(string), string cause = default(string), string description = default(string))
        {
            // All three fields default to null and are copied as given, with no validation or
            // trimming.
            Origin = origin;
            Cause = cause;
            Description = description;
        }

        /// <summary>
        /// This type uses lowercase JSON names, unlike most models here, so the wire casing must be
        /// kept if properties are renamed.
        /// </summary>
        [JsonProperty(PropertyName = "origin")]
        public string Origin { get; set; }

        [JsonProperty(PropertyName = "cause")]
        public string Cause { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }
    }
}
