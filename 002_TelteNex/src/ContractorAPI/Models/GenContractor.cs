/*
 * Holds the contractor fields that GeneratedInvoiceModel and GeneratedQuoteModel nest: a subset of
 * ContractorModel's identity and address strings, all nullable and mapped to JSON keys of the same
 * name.
 */
namespace TelteNex.ContractorAPI.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class GenContractor
    {
        /// <summary>
        /// Initializes a new instance of the GenContractor class.
        /// </summary>
        public GenContractor() { }
  
        /// <summary>
        /// Initializes a new instance of the GenContractor class.
        /// </summary>
        public GenContractor(string companyName = default(string), string vATNumber = default(string), string address = default(string), string city = default(string), string postcode = default(string), string country = default(string), string telephoneNo = default(string))
        {
            // Every parameter defaults to null, so omitted fields stay unset.
            CompanyName = companyName;
            VATNumber = vATNumber;
            Address = address;
            City = city;
            Postcode = postcode;
            Country = country;
            TelephoneNo = telephoneNo;
        }

        [JsonProperty(PropertyName = "CompanyName")]
        public string CompanyName { get; set; }

        [JsonProperty(PropertyName = "VATNumber")]
        public string VATNumber { get; set; }

        [JsonProperty(PropertyName = "Address")]
        public string Address { get; set; }

        [JsonProperty(PropertyName = "City")]
        public string City { get; set; }

        [JsonProperty(PropertyName = "Postcode")]
        public string Postcode { get; set; }

        [JsonProperty(PropertyName = "Country")]
        public string Country { get; set; }

        /// <summary>
        /// The phone number sits under the key TelephoneNo, not ContractorModel's
        /// CompanyTelephoneNo, so serializing one type and reading the JSON as the other leaves
        /// that field null.
        /// </summary>
        [JsonProperty(PropertyName = "TelephoneNo")]
        public string TelephoneNo { get; set; }
    }
}
