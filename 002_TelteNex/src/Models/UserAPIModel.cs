using Newtonsoft.Json;

namespace TelteNex.Models
{
    /// <summary>
    /// Pairs a user with an API key and a display name for choosing among stored users.
    /// </summary>
    public class UserAPIModel
    {
        /// <summary>
        /// Needed by the JSON deserializer, which sets the properties afterwards.
        /// </summary>
        public UserAPIModel() {}
        
        /// <summary>
        /// All arguments are optional and default to null; Selected stays null rather than false
        /// when it is not given.
        /// </summary>
        public UserAPIModel(string userID = null, string aPIKey = null, string displayName = null, bool? selected = null)
        {
          UserID = userID;
          APIKey = aPIKey;
          DisplayName = displayName;
          Selected = selected;
        }

        /// <summary>
        /// Gets or sets the user ID.
        /// </summary>
        /// <value>The user ID.</value>
        [JsonProperty(PropertyName = "UserID")]
        public string UserID { get; set; }

        /// <summary>
        /// Gets or sets the API key.
        /// </summary>
        /// <value>The API key.</value>
        [JsonProperty(PropertyName = "APIKey")]
        public string APIKey { get; set; }

        /// <summary>
        /// Gets or sets the name of the display.
        /// </summary>
        /// <value>The name of the display.</value>
        [JsonProperty(PropertyName = "DisplayName")]
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this user is selected.
        /// </summary>
        /// <value><c>true</c> if selected; otherwise, <c>false</c>.</value>
        [JsonProperty(PropertyName = "Selected")]
        public bool? Selected { get; set; }

    }
}
