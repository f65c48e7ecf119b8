using Newtonsoft.Json;

namespace TelteNex.Models
{
    /// <summary>
    /// Notice sent when a user reaches the wrong portal. It pairs the development name with the
    /// message text to show. Either may be null if the service leaves it out.
    /// </summary>
    public class WrongPortalModel
    {
        /// <summary>
        /// Initializes a new instance of the WrongPortalModel class.
        /// </summary>
        public WrongPortalModel() { }

        /// <summary>
        /// Initializes a new instance of the WrongPortalModel class.
        /// </summary>
        public WrongPortalModel(string developmentName = default(string), string message = default(string))
        {
            DevelopmentName = developmentName;
            Message = message;
        }

        [JsonProperty(PropertyName = "DevelopmentName")]
        public string DevelopmentName { get; set; }

        [JsonProperty(PropertyName = "Message")]
        public string Message { get; set; }
    }
}
