using Newtonsoft.Json;

namespace TelteNex.Models
{
    /// <summary>
    /// Contact details for one user as sent by the service; all fields are strings and may be null.
    /// </summary>
    public class UserSummary
    {
        /// <summary>
        /// Used by the JSON deserializer before the properties are filled in.
        /// </summary>
        public UserSummary() {}

        /// <summary>
        /// Arguments map one to one onto the properties in the same order; omitted ones stay null,
        /// so consumers must handle null for every field.
        /// </summary>
        public UserSummary(string userID = null, string userName = null, string displayName = null, string email = null, string jobTitle = null, string directDial = null)
        {
          UserID = userID;
          UserName = userName;
          DisplayName = displayName;
          Email = email;
          JobTitle = jobTitle;
          DirectDial = directDial;
        }

        /// <summary>
        /// Gets or sets the user ID.
        /// </summary>
        /// <value>The user ID.</value>
        [JsonProperty(PropertyName = "UserID")]
        public string UserID { get; set; }

        /// <summary>
        /// Gets or sets the name of the user.
        /// </summary>
        /// <value>The name of the user.</value>
        [JsonProperty(PropertyName = "UserName")]
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets the name of the display.
        /// </summary>
        /// <value>The name of the display.</value>
        [JsonProperty(PropertyName = "DisplayName")]
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the email.
        /// </summary>
        /// <value>The email.</value>
        [JsonProperty(PropertyName = "Email")]
        public string Email { get; set; }

        /// <summary>
        /// Gets or sets the job title.
        /// </summary>
        /// <value>The job title.</value>
        [JsonProperty(PropertyName = "JobTitle")]
        public string JobTitle { get; set; }

        /// <summary>
        /// Gets or sets the direct dial.
        /// </summary>
        /// <value>The direct dial.</value>
        [JsonProperty(PropertyName = "DirectDial")]
        public string DirectDial { get; set; }

    }
}
