using System;
using Newtonsoft.Json;

namespace TelteNex.Models
{
    /// <summary>
    /// Inspector record that nests a UserSummary. When the "User" key is absent or null, User stays
    /// null, so callers must check it before reading its fields.
    /// </summary>
    public class InspectorSummary
    {
        /// <summary>
        /// Initializes a new instance of the InspectorSummary class.
        /// </summary>
        public InspectorSummary() { }

        /// <summary>
        /// Initializes a new instance of the InspectorSummary class.
        /// </summary>
        public InspectorSummary(string inspectorID = default(string), string inspectorCode = default(string), DateTime? createdDate = default(DateTime?), DateTime? updatedDate = default(DateTime?), string createdUser = default(string), string updatedUser = default(string), UserSummary user = default(UserSummary))
        {
            // The constructor copies its arguments unchanged. The dates are nullable, so an unset
            // date stays null and is not turned into DateTime.MinValue.
            InspectorID = inspectorID;
            InspectorCode = inspectorCode;
            CreatedDate = createdDate;
            UpdatedDate = updatedDate;
            CreatedUser = createdUser;
            // CreatedUser and UpdatedUser are plain strings kept apart from the nested User
            // object; nothing here keeps the two in step.
            UpdatedUser = updatedUser;
            User = user;
        }

        /// <summary>
        /// Gets or sets inspectorID value.
        /// </summary>
        [JsonProperty(PropertyName = "InspectorID")]
        public string InspectorID { get; set; }

        /// <summary>
        /// Gets or sets inspectorCode value.
        /// </summary>
        [JsonProperty(PropertyName = "InspectorCode")]
        public string InspectorCode { get; set; }

        /// <summary>
        /// Gets or sets createdDate value.
        /// </summary>
        [JsonProperty(PropertyName = "CreatedDate")]
        public DateTime? CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets updatedDate value.
        /// </summary>
        [JsonProperty(PropertyName = "UpdatedDate")]
        public DateTime? UpdatedDate { get; set; }

        /// <summary>
        /// Gets or sets createdUser value.
        /// </summary>
        [JsonProperty(PropertyName = "CreatedUser")]
        public string CreatedUser { get; set; }

        /// <summary>
        /// Gets or sets updatedUser value.
        /// </summary>
        [JsonProperty(PropertyName = "UpdatedUser")]
        public string UpdatedUser { get; set; }

        /// <summary>
        /// Gets or sets user value.
        /// </summary>
        [JsonProperty(PropertyName = "User")]
        public UserSummary User { get; set; }

    }
}
