using Newtonsoft.Json;

namespace TelteNex.Models
{
    /// <summary>
    /// Record for a user that is sent to and read from the web service. Every member is nullable or
    /// a reference, so a field missing from the JSON stays null rather than failing.
    /// </summary>
    public class InspctUserModel
    {
        /// <summary>
        /// Initializes a new instance of the InspctUserModel class.
        /// </summary>
        public InspctUserModel() { }

        /// <summary>
        /// Initializes a new instance of the InspctUserModel class.
        /// </summary>
        public InspctUserModel(string userID = default(string), string firstName = default(string), string lastName = default(string), string email = default(string), string telephone = default(string))
        {
            // The constructor only copies its arguments. Every parameter is optional, so a call
            // with no arguments goes to the parameterless constructor, which Json.NET also uses
            // when it reads this record.
            UserID = userID;
            // The key is written as "firstName" and "email" here, but as "UserID" and "LastName"
            // elsewhere in this class. Json.NET matches keys regardless of case when reading, but
            // writes them exactly as given, so changing an attribute changes the outgoing JSON.
            FirstName = firstName;
            LastName = lastName;
            Email = email;
            Telephone = telephone;
        }

        /// <summary>
        /// Gets or sets userID value.
        /// </summary>
        [JsonProperty(PropertyName = "UserID")]
        public string UserID { get; set; }

        /// <summary>
        /// Gets or sets firstName value.
        /// </summary>
        [JsonProperty(PropertyName = "firstName")]
        public string FirstName { get; set; }

        /// <summary>
        /// Gets or sets lastName value.
        /// </summary>
        [JsonProperty(PropertyName = "LastName")]
        public string LastName { get; set; }

        /// <summary>
        /// Gets or sets email value.
        /// </summary>
        [JsonProperty(PropertyName = "email")]
        public string Email { get; set; }

        /// <summary>
        /// Gets or sets telephone value.
        /// </summary>
        [JsonProperty(PropertyName = "telephone")]
        public string Telephone { get; set; }

    }
}
