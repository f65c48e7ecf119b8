/*
 * Carries one client's contact details and balance as a JSON-mapped data object. Unlike
 * ClientModel, it splits the name into FirstName and Surname and the address into Address1,
 * Address2, City and PostCode, and it calls the account field ClientAccountNumber. The two classes
 * therefore do not share field names for these values. Nothing is validated or derived here.
 */
namespace TelteNex.Models
{
    public class ClientPaymentSummary
    {
        /// <summary>
        /// Initializes a new instance of the ClientPaymentSummary class.
        /// </summary>
        public ClientPaymentSummary() { }

        /// <summary>
        /// Initializes a new instance of the ClientPaymentSummary class.
        /// </summary>
        public ClientPaymentSummary(string clientID = default(string), string clientAccountNumber = default(string), string firstName = default(string), string surname = default(string), string address1 = default(string), string address2 = default(string), string city = default(string), string postCode = default(string), string telephone = default(string), string email = default(string), double? balanceAmount = default(double?))
        {
            // Eleven optional parameters are assigned in order, and omitted ones stay null. That
            // includes BalanceAmount, which is then null rather than zero.
            ClientID = clientID;
            ClientAccountNumber = clientAccountNumber;
            FirstName = firstName;
            Surname = surname;
            Address1 = address1;
            Address2 = address2;
            City = city;
            PostCode = postCode;
            Telephone = telephone;
            Email = email;
            BalanceAmount = balanceAmount;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "ClientID")]
        public string ClientID { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "ClientAccountNumber")]
        public string ClientAccountNumber { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "FirstName")]
        public string FirstName { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "Surname")]
        public string Surname { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "Address1")]
        public string Address1 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "Address2")]
        public string Address2 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "City")]
        public string City { get; set; }

        /// <summary>
        /// PostCode and Telephone are unvalidated strings, passed through exactly as received.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "PostCode")]
        public string PostCode { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "Telephone")]
        public string Telephone { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "Email")]
        public string Email { get; set; }

        /// <summary>
        /// BalanceAmount uses the same JSON key as ClientBalanceSummary's BalanceAmount. It is a
        /// binary double, so summed balances can drift by small fractions; round them before
        /// display or comparison.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "BalanceAmount")]
        public double? BalanceAmount { get; set; }

    }
}
