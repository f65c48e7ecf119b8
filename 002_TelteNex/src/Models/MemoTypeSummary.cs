using Newtonsoft.Json;

namespace TelteNex.Models
{
    /// <summary>
    /// Lookup entry for a memo type. ID is a string and CategoryID is a nullable int.
    /// </summary>
    public class MemoTypeSummary
    {
        /// <summary>
        /// Initializes a new instance of the MemoTypeSummary class.
        /// </summary>
        public MemoTypeSummary() { }

        /// <summary>
        /// Initializes a new instance of the MemoTypeSummary class.
        /// </summary>
        public MemoTypeSummary(string id = default(string), string name = default(string), string description = default(string), int? categoryID = default(int?))
        {
            // The constructor copies its arguments as they are. The key "ID" is written in
            // capitals, exactly as given in the attribute.
            ID = id;
            Name = name;
            Description = description;
            CategoryID = categoryID;
        }

        /// <summary>
        /// Gets or sets iD value.
        /// </summary>
        [JsonProperty(PropertyName = "ID")]
        public string ID { get; set; }

        /// <summary>
        /// Gets or sets name value.
        /// </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets description value.
        /// </summary>
        [JsonProperty(PropertyName = "Description")]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets categoryID value.
        /// </summary>
        [JsonProperty(PropertyName = "CategoryID")]
        public int? CategoryID { get; set; }

    }
}
