/*
 * Carries a contact's summary fields between code and JSON, each one a string keyed by its own
 * property name through Json.NET. Json.NET builds the object with the empty constructor and sets
 * the properties. Code can instead pass any subset of the seven fields by name to the second
 * constructor, leaving the rest null.
 */
using Newtonsoft.Json;

namespace TelteNex.Models
{
    public class ContactSummary
    {
        public ContactSummary() { }
        public ContactSummary(string contactID = default(string), string name = default(string), string address = default(string), string postCode = default(string), string emailAddress = default(string), string contactType = default(string), string phoneNumber = default(string))
        {
            this.ContactID = contactID;
            this.Name = name;
            this.Address = address;
            this.PostCode = postCode;
            this.EmailAddress = emailAddress;
            this.ContactType = contactType;
            this.PhoneNumber = phoneNumber;
        }
        [JsonProperty(PropertyName = "ContactID")]
        public string ContactID { get; set; }
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }
        [JsonProperty(PropertyName = "Address")]
        public string Address { get; set; }
        /// <summary>
        /// PostCode and PhoneNumber are kept as strings, so leading zeros and spacing survive
        /// exactly as sent.
        /// </summary>
        [JsonProperty(PropertyName = "PostCode")]
        public string PostCode { get; set; }
        [JsonProperty(PropertyName = "EmailAddress")]
        public string EmailAddress { get; set; }
        [JsonProperty(PropertyName = "ContactType")]
        public string ContactType { get; set; }
        [JsonProperty(PropertyName = "PhoneNumber")]
        public string PhoneNumber { get; set; }
    }
}
