using Newtonsoft.Json;

namespace TelteNex.Models
{
    /// <summary>
    /// Billing details sent with an online card payment, keyed by VendorTxCode. All fields are free
    /// text and are not checked here.
    /// </summary>
    public class OnlinePaymentTransactionInfo
    {
        /// <summary>
        /// Initializes a new instance of the OnlinePaymentTransactionInfo class.
        /// </summary>
        public OnlinePaymentTransactionInfo() { }

        /// <summary>
        /// Initializes a new instance of the OnlinePaymentTransactionInfo class.
        /// </summary>
        public OnlinePaymentTransactionInfo(string vendorTxCode = default(string), string address1 = default(string), string address2 = default(string), string surname = default(string), string firstName = default(string), string city = default(string), string country = default(string), string phone = default(string), string postCode = default(string), string email = default(string))
        {
            // The constructor copies its arguments as they are. VendorTxCode is what ties these
            // details to a PaymentTransaction with the same code.
            VendorTxCode = vendorTxCode;
            // Address, name and contact fields go out unchanged. A null member is still written as
            // a JSON null unless the serializer settings say otherwise.
            Address1 = address1;
            Address2 = address2;
            Surname = surname;
            FirstName = firstName;
            City = city;
            Country = country;
            Phone = phone;
            // PostCode and Country are plain strings, and their format is not checked on the
            // client.
            PostCode = postCode;
            Email = email;
        }

        /// <summary>
        /// Gets or sets vendorTxCode value.
        /// </summary>
        [JsonProperty(PropertyName = "VendorTxCode")]
        public string VendorTxCode { get; set; }

        /// <summary>
        /// Gets or sets address1 value.
        /// </summary>
        [JsonProperty(PropertyName = "Address1")]
        public string Address1 { get; set; }

        /// <summary>
        /// Gets or sets address2 value.
        /// </summary>
        [JsonProperty(PropertyName = "Address2")]
        public string Address2 { get; set; }

        /// <summary>
        /// Gets or sets surname value.
        /// </summary>
        [JsonProperty(PropertyName = "Surname")]
        public string Surname { get; set; }

        /// <summary>
        /// Gets or sets firstName value.
        /// </summary>
        [JsonProperty(PropertyName = "FirstName")]
        public string FirstName { get; set; }

        /// <summary>
        /// Gets or sets city value.
        /// </summary>
        [JsonProperty(PropertyName = "City")]
        public string City { get; set; }

        /// <summary>
        /// Gets or sets country value.
        /// </summary>
        [JsonProperty(PropertyName = "Country")]
        public string Country { get; set; }

        /// <summary>
        /// Gets or sets phone value.
        /// </summary>
        [JsonProperty(PropertyName = "Phone")]
        public string Phone { get; set; }

        /// <summary>
        /// Gets or sets postCode value.
        /// </summary>
        [JsonProperty(PropertyName = "PostCode")]
        public string PostCode { get; set; }

        /// <summary>
        /// Gets or sets email value.
        /// </summary>
        [JsonProperty(PropertyName = "Email")]
        public string Email { get; set; }

    }
}
