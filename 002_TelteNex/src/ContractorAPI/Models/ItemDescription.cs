namespace TelteNex.ContractorAPI.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class ItemDescription
    {
        /// <summary>
        /// Initializes a new instance of the ItemDescription class.
        /// </summary>
        public ItemDescription() { }
  
        /// <summary>
        /// Initializes a new instance of the ItemDescription class.
        /// </summary>
        public ItemDescription(int? frequency = default(int?), string description = default(string))
        {
            // Both fields default to null; no check that Frequency is positive.
            Frequency = frequency;
            Description = description;
        }

        /// <summary>
        /// Nullable int, so a missing count is null rather than zero.
        /// </summary>
        [JsonProperty(PropertyName = "Frequency")]
        public int? Frequency { get; set; }

        [JsonProperty(PropertyName = "Description")]
        public string Description { get; set; }
    }
}
