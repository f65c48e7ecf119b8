namespace TelteNex.ContractorAPI.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class GenCompany
    {
        /// <summary>
        /// Initializes a new instance of the GenCompany class.
        /// </summary>
        public GenCompany() { }
  
        /// <summary>
        /// Initializes a new instance of the GenCompany class.
        /// </summary>
        public GenCompany(string name = default(string), string contactName = default(string), string telephoneNo = default(string), string address = default(string))
        {
            // Plain holder with no checks; any argument left out stays null.
            Name = name;
            ContactName = contactName;
            TelephoneNo = telephoneNo;
            Address = address;
        }

        /// <summary>
        /// JSON names are PascalCase and equal the property names; keep the attribute if a property
        /// is renamed.
        /// </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "ContactName")]
        public string ContactName { get; set; }

        [JsonProperty(PropertyName = "TelephoneNo")]
        public string TelephoneNo { get; set; }

        [JsonProperty(PropertyName = "Address")]
        public string Address { get; set; }
    }
}
