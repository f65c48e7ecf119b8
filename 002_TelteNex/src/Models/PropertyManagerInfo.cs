using Newtonsoft.Json;

namespace TelteNex.Models
{
    /// <summary>
    /// Contact card for a property manager. All fields are plain strings.
    /// </summary>
    public class PropertyManagerInfo
    {
        /// <summary>
        /// Initializes a new instance of the PropertyManagerInfo class.
        /// </summary>
        public PropertyManagerInfo() { }

        /// <summary>
        /// Initializes a new instance of the PropertyManagerInfo class.
        /// </summary>
        public PropertyManagerInfo(string pMJobTitle = default(string), string pMName = default(string), string pMPhone = default(string), string pMEmail = default(string), string pMPicture = default(string))
        {
            // The constructor copies its arguments as they are. No field is required or checked,
            // so screens must handle nulls.
            PMJobTitle = pMJobTitle;
            PMName = pMName;
            PMPhone = pMPhone;
            PMEmail = pMEmail;
            // PMPicture is stored as the string the service sends; it is not decoded or loaded
            // here.
            PMPicture = pMPicture;
        }

        /// <summary>
        /// Gets or sets pMJobTitle value.
        /// </summary>
        [JsonProperty(PropertyName = "PMJobTitle")]
        public string PMJobTitle { get; set; }

        /// <summary>
        /// Gets or sets pMName value.
        /// </summary>
        [JsonProperty(PropertyName = "PMName")]
        public string PMName { get; set; }

        /// <summary>
        /// Gets or sets pMPhone value.
        /// </summary>
        [JsonProperty(PropertyName = "PMPhone")]
        public string PMPhone { get; set; }

        /// <summary>
        /// Gets or sets pMEmail value.
        /// </summary>
        [JsonProperty(PropertyName = "PMEmail")]
        public string PMEmail { get; set; }

        /// <summary>
        /// Gets or sets pMPicture value.
        /// </summary>
        [JsonProperty(PropertyName = "PMPicture")]
        public string PMPicture { get; set; }

    }
}
