/*
 * Carries one memo's type, text, client id and user id as a JSON-mapped data object, with settable
 * properties and no checks.
 */
namespace TelteNex.Models
{
    public class ClientMemoSummary
    {
        /// <summary>
        /// Initializes a new instance of the ClientMemoSummary class.
        /// </summary>
        public ClientMemoSummary() { }

        /// <summary>
        /// Initializes a new instance of the ClientMemoSummary class.
        /// </summary>
        public ClientMemoSummary(string typeID = default(string), string description = default(string), string clientID = default(string), string userID = default(string))
        {
            // All four values are strings that default to null, so a memo built with only a
            // description has no type, client or user attached.
            TypeID = typeID;
            Description = description;
            ClientID = clientID;
            UserID = userID;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "TypeID")]
        public string TypeID { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "Description")]
        public string Description { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "ClientID")]
        public string ClientID { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "UserID")]
        public string UserID { get; set; }

    }
}
