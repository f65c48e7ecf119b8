using Newtonsoft.Json;
using System;

namespace TelteNex.Models
{
    /// <summary>
    /// Data record for one property a client is assigned to, exchanged as JSON with the web
    /// service; every member is nullable so a field left out of the payload stays null.
    /// </summary>
    public class PropertyModel
    {

        /// <summary>
        /// Parameterless constructor so Newtonsoft.Json can create the object and then fill each
        /// property by its JsonProperty name.
        /// </summary>
        public PropertyModel() { }

        /// <param name="clientID">
        /// A unique identifier for the currently logged in client.
        /// </param>
        /// <param name="clientAccountNo">
        /// A unique identifier for the currently logged in client account.
        /// </param>
        /// <param name="clientName">
        /// The name of the current client
        /// </param>
        /// <param name="clientAddress">
        /// The current client address
        /// </param>
        /// <param name="clientPostCode">
        /// The current client post code
        /// </param>
        /// <param name="propertyAddress">
        /// The property address
        /// </param>
        /// <param name="propertyPostCode">
        /// The property post code
        /// </param>
        /// <param name="entryDate">
        /// The date where the client has been assigned to the property.
        /// </param>
        /// <param name="exitDate">
        /// The date the client was unassigned from the property.
        /// </param>
        /// <param name="authorised">
        /// Determines whether the client is currently authorised to view the property details.
        /// </param>
        /// <param name="blockID">
        /// A unique identifier against the blocks that make up a property.
        /// </param>
        /// <param name="propertyID">
        /// A unique identifier against properties that the client has been assigned to.
        /// </param>
        public PropertyModel(string clientID = default(string), string clientAccountNo = default(string), string clientName = default(string), string clientAddress = default(string), string clientPostCode = default(string), string propertyAddress = default(string), string propertyPostCode = default(string), DateTime? entryDate = default(DateTime?), DateTime? exitDate = default(DateTime?), bool? authorised = default(bool?), string blockID = default(string), string propertyID = default(string))
        {
            // Each argument defaults to null, so a caller may pass only the fields it knows and
            // the rest stay unset, as when the JSON omits them.
            ClientID = clientID;
            ClientAccountNo = clientAccountNo;
            ClientName = clientName;
            ClientAddress = clientAddress;
            ClientPostCode = clientPostCode;
            PropertyAddress = propertyAddress;
            PropertyPostCode = propertyPostCode;
            // EntryDate and ExitDate are nullable, so a null ExitDate has to be handled wherever a
            // date is compared or shown.
            EntryDate = entryDate;
            ExitDate = exitDate;
            // Authorised is a nullable bool, so null is a third state beside true and false and is
            // not the same as false.
            Authorised = authorised;
            BlockID = blockID;
            PropertyID = propertyID;
        }

        /// <summary>
        /// A unique identifier for the currently logged in client.
        /// </summary>
        /// <value>A unique identifier for the currently logged in client.</value>
        [JsonProperty(PropertyName = "ClientID")]
        public string ClientID { get; set; }

        /// <summary>
        /// A unique identifier for the currently logged in client account.
        /// </summary>
        /// <value>A unique identifier for the currently logged in client account.</value>
        [JsonProperty(PropertyName = "ClientAccountNo")]
        public string ClientAccountNo { get; set; }

        /// <summary>
        /// The name of the current client
        /// </summary>
        /// <value>The name of the current client</value>
        [JsonProperty(PropertyName = "ClientName")]
        public string ClientName { get; set; }

        /// <summary>
        /// The current client address
        /// </summary>
        /// <value>The current client address</value>
        [JsonProperty(PropertyName = "ClientAddress")]
        public string ClientAddress { get; set; }

        /// <summary>
        /// The current client post code
        /// </summary>
        /// <value>The current client post code</value>
        [JsonProperty(PropertyName = "ClientPostCode")]
        public string ClientPostCode { get; set; }

        /// <summary>
        /// The property address
        /// </summary>
        /// <value>The property address</value>
        [JsonProperty(PropertyName = "PropertyAddress")]
        public string PropertyAddress { get; set; }

        /// <summary>
        /// The property post code
        /// </summary>
        /// <value>The property post code</value>
        [JsonProperty(PropertyName = "PropertyPostCode")]
        public string PropertyPostCode { get; set; }

        /// <summary>
        /// The date where the client has been assigned to the property.
        /// </summary>
        /// <value>The date where the client has been assigned to the property.</value>
        [JsonProperty(PropertyName = "EntryDate")]
        public DateTime? EntryDate { get; set; }

        /// <summary>
        /// The date the client was unassigned from the property.
        /// </summary>
        /// <value>The date the client was unassigned from the property.</value>
        [JsonProperty(PropertyName = "ExitDate")]
        public DateTime? ExitDate { get; set; }

        /// <summary>
        /// Determines whether the client is currently authorised to view the property details.
        /// </summary>
        /// <value>Determines whether the client is currently authorised to view the property details.</value>
        [JsonProperty(PropertyName = "Authorised")]
        public bool? Authorised { get; set; }

        /// <summary>
        /// A unique identifier against the blocks that make up a property.
        /// </summary>
        /// <value>A unique identifier against the blocks that make up a property.</value>
        [JsonProperty(PropertyName = "BlockID")]
        public string BlockID { get; set; }

        /// <summary>
        /// A unique identifier against properties that the client has been assigned to.
        /// </summary>
        /// <value>A unique identifier against properties that the client has been assigned to.</value>
        [JsonProperty(PropertyName = "PropertyID")]
        public string PropertyID { get; set; }
    }
}
