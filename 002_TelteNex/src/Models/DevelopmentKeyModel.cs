/*
 * Carries a development key record between code and JSON. It holds identity and location text, a
 * deleted flag, a status number, audit stamps, the current holder with dates, and a block of
 * check-out fields naming a party and a due date. Json.NET creates the object with the empty
 * constructor and sets each keyed property; code may instead pass any named subset to the long
 * constructor. The class holds no logic, so any relation among its fields is kept only by the code
 * that fills it.
 */
using System;

using Newtonsoft.Json;

namespace TelteNex.Models
{
    public class DevelopmentKeyModel
    {
        public DevelopmentKeyModel() { }
        /// <summary>
        /// Assigns all twenty-eight arguments to their properties with no checks, and any argument
        /// left out keeps its null default. Passing only keyNumber and dueDate gives a record with
        /// those two values and every other member null.
        /// </summary>
        public DevelopmentKeyModel(string developmentKeyID = default(string), string keyNumber = default(string), string serial = default(string), string description = default(string), string development = default(string), string block = default(string), bool? deleted = default(bool?), int? keyStatusTypeID = default(int?), DateTime? createdDate = default(DateTime?), string createdBy = default(string), DateTime? updatedDate = default(DateTime?), string updatedBy = default(string), DateTime? currentCheckedOutDate = default(DateTime?), DateTime? currentDueDate = default(DateTime?), string currentKeyHolder = default(string), int? currentDevelopmentKeyContactTypeID = default(int?), string checkOutReason = default(string), string contactName = default(string), string telephone = default(string), DateTime? dueDate = default(DateTime?), string pLAccountID = default(string), string pLAccountTelephoneID = default(string), string clientID = default(string), string clientTelephoneID = default(string), string developmentContactID = default(string), string developmentContactTelephoneID = default(string), int? developmentKeyContactTypeID = default(int?), string signatureData = default(string))
        {
            this.DevelopmentKeyID = developmentKeyID;
            this.KeyNumber = keyNumber;
            this.Serial = serial;
            this.Description = description;
            this.Development = development;
            this.Block = block;
            this.Deleted = deleted;
            this.KeyStatusTypeID = keyStatusTypeID;
            this.CreatedDate = createdDate;
            this.CreatedBy = createdBy;
            this.UpdatedDate = updatedDate;
            this.UpdatedBy = updatedBy;
            this.CurrentCheckedOutDate = currentCheckedOutDate;
            this.CurrentDueDate = currentDueDate;
            this.CurrentKeyHolder = currentKeyHolder;
            this.CurrentDevelopmentKeyContactTypeID = currentDevelopmentKeyContactTypeID;
            this.CheckOutReason = checkOutReason;
            this.ContactName = contactName;
            this.Telephone = telephone;
            this.DueDate = dueDate;
            this.PLAccountID = pLAccountID;
            this.PLAccountTelephoneID = pLAccountTelephoneID;
            this.ClientID = clientID;
            this.ClientTelephoneID = clientTelephoneID;
            this.DevelopmentContactID = developmentContactID;
            this.DevelopmentContactTelephoneID = developmentContactTelephoneID;
            this.DevelopmentKeyContactTypeID = developmentKeyContactTypeID;
            this.SignatureData = signatureData;
        }
        [JsonProperty(PropertyName = "DevelopmentKeyID")]
        public string DevelopmentKeyID { get; set; }
        [JsonProperty(PropertyName = "KeyNumber")]
        public string KeyNumber { get; set; }
        [JsonProperty(PropertyName = "Serial")]
        public string Serial { get; set; }
        [JsonProperty(PropertyName = "Description")]
        public string Description { get; set; }
        [JsonProperty(PropertyName = "Development")]
        public string Development { get; set; }
        [JsonProperty(PropertyName = "Block")]
        public string Block { get; set; }
        /// <summary>
        /// Deleted is bool?, so a record can carry null here, which is distinct from false. Code
        /// that filters on this flag has to decide how null is treated.
        /// </summary>
        [JsonProperty(PropertyName = "Deleted")]
        public bool? Deleted { get; set; }
        /// <summary>
        /// KeyStatusTypeID is passed as a raw int, with no mapping to names in this class.
        /// </summary>
        [JsonProperty(PropertyName = "KeyStatusTypeID")]
        public int? KeyStatusTypeID { get; set; }
        /// <summary>
        /// The audit fields form two pairs: CreatedDate with CreatedBy, and UpdatedDate with
        /// UpdatedBy, each user stored as a string. Json.NET parses JSON dates into DateTime and
        /// leaves missing ones null.
        /// </summary>
        [JsonProperty(PropertyName = "CreatedDate")]
        public DateTime? CreatedDate { get; set; }
        [JsonProperty(PropertyName = "CreatedBy")]
        public string CreatedBy { get; set; }
        [JsonProperty(PropertyName = "UpdatedDate")]
        public DateTime? UpdatedDate { get; set; }
        [JsonProperty(PropertyName = "UpdatedBy")]
        public string UpdatedBy { get; set; }
        /// <summary>
        /// The Current* properties are separate from DueDate and DevelopmentKeyContactTypeID below.
        /// Both sets travel in the same payload under different keys, so CurrentDueDate and DueDate
        /// can hold different values.
        /// </summary>
        [JsonProperty(PropertyName = "CurrentCheckedOutDate")]
        public DateTime? CurrentCheckedOutDate { get; set; }
        [JsonProperty(PropertyName = "CurrentDueDate")]
        public DateTime? CurrentDueDate { get; set; }
        [JsonProperty(PropertyName = "CurrentKeyHolder")]
        public string CurrentKeyHolder { get; set; }
        [JsonProperty(PropertyName = "CurrentDevelopmentKeyContactTypeID")]
        public int? CurrentDevelopmentKeyContactTypeID { get; set; }
        /// <summary>
        /// From here on, the fields give a check-out party. ContactName and Telephone are free
        /// text, and there are optional IDs for a PLAccount, a client or a development contact,
        /// each with a matching telephone ID. Nothing here requires exactly one of these to be set.
        /// </summary>
        [JsonProperty(PropertyName = "CheckOutReason")]
        public string CheckOutReason { get; set; }
        [JsonProperty(PropertyName = "ContactName")]
        public string ContactName { get; set; }
        [JsonProperty(PropertyName = "Telephone")]
        public string Telephone { get; set; }
        [JsonProperty(PropertyName = "DueDate")]
        public DateTime? DueDate { get; set; }
        [JsonProperty(PropertyName = "PLAccountID")]
        public string PLAccountID { get; set; }
        [JsonProperty(PropertyName = "PLAccountTelephoneID")]
        public string PLAccountTelephoneID { get; set; }
        [JsonProperty(PropertyName = "ClientID")]
        public string ClientID { get; set; }
        [JsonProperty(PropertyName = "ClientTelephoneID")]
        public string ClientTelephoneID { get; set; }
        [JsonProperty(PropertyName = "DevelopmentContactID")]
        public string DevelopmentContactID { get; set; }
        [JsonProperty(PropertyName = "DevelopmentContactTelephoneID")]
        public string DevelopmentContactTelephoneID { get; set; }
        [JsonProperty(PropertyName = "DevelopmentKeyContactTypeID")]
        public int? DevelopmentKeyContactTypeID { get; set; }
        /// <summary>
        /// SignatureData is held as a string, and this class neither encodes nor checks its
        /// content.
        /// </summary>
        [JsonProperty(PropertyName = "SignatureData")]
        public string SignatureData { get; set; }
    }
}
