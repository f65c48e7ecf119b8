/*
 * Carries a username, password and user ID as three plain strings under JSON keys of the same
 * names. Both constructors only store what they are given, and omitted arguments stay null.
 */
using Newtonsoft.Json;

namespace TelteNex.Models
{
    public class ImpersonatedAccount
    {
        public ImpersonatedAccount() { }
        public ImpersonatedAccount(string username = default(string), string password = default(string), string userID = default(string))
        {
            this.Username = username;
            this.Password = password;
            this.UserID = userID;
        }
        [JsonProperty(PropertyName = "Username")]
        public string Username { get; set; }
        [JsonProperty(PropertyName = "Password")]
        public string Password { get; set; }
        [JsonProperty(PropertyName = "UserID")]
        public string UserID { get; set; }
    }
}
