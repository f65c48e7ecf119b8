using Newtonsoft.Json;

namespace TelteNex.Models
{
    /// <summary>
    /// A web user's account settings.
    /// </summary>
    public class AccountSettingsSummary
    {
        /// <summary>
        /// Initializes a new instance of the AccountSettingsSummary class.
        /// </summary>
        public AccountSettingsSummary() { }

        /// <summary>
        /// Initializes a new instance of the AccountSettingsSummary class.
        /// </summary>
        public AccountSettingsSummary(string emailAddress = default(string), string phoneNumber = default(string), bool? emailInvoices = default(bool?), bool? emailDocuments = default(bool?))
        {
            EmailAddress = emailAddress;
            PhoneNumber = phoneNumber;
            EmailInvoices = emailInvoices;
            EmailDocuments = emailDocuments;
        }

        /// <summary>
        /// The user's e-mail address.
        /// </summary>
        [JsonProperty(PropertyName = "EmailAddress")]
        public string EmailAddress { get; set; }

        /// <summary>
        /// The user's phone number.
        /// </summary>
        [JsonProperty(PropertyName = "PhoneNumber")]
        public string PhoneNumber { get; set; }

        /// <summary>
        /// True when the user takes their invoices by e-mail.
        /// </summary>
        [JsonProperty(PropertyName = "EmailInvoices")]
        public bool? EmailInvoices { get; set; }

        /// <summary>
        /// True when the user takes their documents by e-mail.
        /// </summary>
        [JsonProperty(PropertyName = "EmailDocuments")]
        public bool? EmailDocuments { get; set; }
    }
}
