using Newtonsoft.Json;
using System;

namespace TelteNex.Models
{
    /// <summary>
    /// Same property fields as PropertyModel plus a BalanceSummary; the two classes are separate,
    /// so a field added to one must be added to the other by hand.
    /// </summary>
    public class PropertyModelWithBalances
    {

        /// <summary>
        /// Parameterless constructor needed by Newtonsoft.Json to build the object before setting
        /// properties.
        /// </summary>
        public PropertyModelWithBalances() { }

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
        public PropertyModelWithBalances(ClientBalanceSummary balanceSummary = default(ClientBalanceSummary), string clientID = default(string), string clientAccountNo = default(string), string clientName = default(string), string clientAddress = default(string), string clientPostCode = default(string), string propertyAddress = default(string), string propertyPostCode = default(string), DateTime? entryDate = default(DateTime?), DateTime? exitDate = default(DateTime?), bool? authorised = default(bool?), string blockID = default(string), string propertyID = default(string))
        {
            // BalanceSummary comes first among the optional arguments, so positional calls written
            // for PropertyModel will not line up with this constructor; named arguments keep
            // callers correct.
            BalanceSummary = balanceSummary;
            ClientID = clientID;
            ClientAccountNo = clientAccountNo;
            ClientName = clientName;
            ClientAddress = clientAddress;
            ClientPostCode = clientPostCode;
            PropertyAddress = propertyAddress;
            PropertyPostCode = propertyPostCode;
            EntryDate = entryDate;
            ExitDate = exitDate;
            // Authorised may be null, which callers must not read as true.
            Authorised = authorised;
            BlockID = blockID;
            PropertyID = propertyID;
        }

        /// <summary>
        /// Nested object serialized under the key "BalanceSummary"; it stays null when the payload
        /// leaves it out, so read it with a null check.
        /// </summary>
        [JsonProperty(PropertyName = "BalanceSummary")]
        public ClientBalanceSummary BalanceSummary { get; set; }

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
