using Newtonsoft.Json;
using System;

namespace TelteNex.ContractorAPI.Models
{
    /// <summary>
    /// view model for PMCompanies
    /// </summary>
    public class PMCompanyModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PMCompanyModel" /> class.
        /// </summary>
        public PMCompanyModel() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="PMCompanyModel" /> class.
        /// </summary>
        /// <param name="companyID">The PMCompanies's unique ID.</param>
        /// <param name="name">The name of the PM</param>
        /// <param name="contactName">The Name of the contact for the PM Company</param>
        /// <param name="code">A unique code for this PM Company</param>
        /// <param name="logo">Base64EncodedString of Logo</param>
        /// <param name="description">Freetext Description of the PM Company</param>
        /// <param name="emailAddress">The general email address of the PM Company</param>
        /// <param name="telephoneNo">The general phone number of the PM Company</param>
        /// <param name="createdBy">The name of the user who created this PM Company</param>
        /// <param name="createdDate">The date this PM Company was created</param>  
        /// <param name = "updatedBy" >The name of the user who last updated this PM Company</param>
        /// <param name = "updatedDate" >The date this PM Company was last updated</param>  
        /// <param name = "isDeleted" >True if this PM Company is no longer active</param>  
        /// <param name = "userName" >The username for access to the Contractors database</param>  
        /// <param name = "password" >The password for access to the Contractors database</param>  
        /// <param name = "alias" >The Alias value for the Contractors database connect</param>  
        /// <param name = "instance" >The Instance value for the Contractors database connect</param>  
        /// <param name = "endPointAddress" >The API URL for the Contractors API</param>  
        /// <param name = "address" >Address of contractor</param>  
        /// <param name = "website" >Website of contractor</param>  
        /// <param name = "foreColour" >Text Colour in HTML terms</param>  
        /// <param name = "backColour" >Colour of Top bar and other colour background values</param>  
        /// <param name = "webFrontAddress" >Web front address for the online API - this is the publicly available web address that can be used to access the contractor systems</param>  
        public PMCompanyModel(string companyID = default(string), string name = default(string), string contactName = default(string), string code = default(string), string logo = default(string), string description = default (string), string emailAddress = default(string), string telephoneNo = default(string), string createdBy = default(string), DateTime? createdDate = default(DateTime?), string updatedBy = default(string), DateTime? updatedDate = default(DateTime?), bool? isDeleted = default(bool?), string userName = default (string), string password = default (string), string alias = default (string), string instance = default (string), string catalog = default (string),  string endPointAddress = default (string), string address = default (string), string website = default (string), string foreColour = default (string), string backColour = default (string), string webFrontAddress = default (string))
        {
            // Each argument is copied straight to its property with no checks, so any field left
            // out of a call stays null.
            this.CompanyID = companyID;
            this.Name = name;
            this.ContactName = contactName;
            this.Code = code;
            // Logo holds the image as a Base64 string, not as raw bytes.
            this.Logo = logo;
            this.Description = description;
            this.EmailAddress = emailAddress;
            this.TelephoneNo = telephoneNo;
            this.CreatedBy = createdBy;
            // Dates and IsDeleted are nullable, so null means the value was not supplied; it does
            // not mean false or a minimum date.
            this.CreatedDate = createdDate;
            this.UpdatedBy = updatedBy;
            this.UpdatedDate = updatedDate;
            this.IsDeleted = isDeleted;
            // UserName, Password, Alias, Instance, Catalog and EndPointAddress are the Contractors
            // database and API connection values from the parameter notes, carried here as plain
            // strings.
            this.UserName = userName;
            this.Password = password;
            this.Alias = alias;
            this.Instance = instance;
            // Catalog is a constructor parameter with no matching param note; it is assigned like
            // the others.
            this.Catalog = catalog;
            this.EndPointAddress = endPointAddress;
            this.Address = address;
            this.Website = website;
            // ForeColour and BackColour hold HTML colour text, so any conversion to a platform
            // colour has to happen where they are used.
            this.ForeColour = foreColour;
            this.BackColour = backColour;
            this.WebFrontAddress = webFrontAddress;
        }

        /// <summary>
        /// Gets or Sets CompanyID
        /// </summary>
        [JsonProperty(PropertyName = "CompanyID")]
        public string CompanyID { get; set; }

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or Sets ContactName
        /// </summary>
        [JsonProperty(PropertyName = "ContactName")]
        public string ContactName { get; set; }

        /// <summary>
        /// Gets or Sets Code
        /// </summary>
        [JsonProperty(PropertyName = "Code")]
        public string Code { get; set; }

        /// <summary>
        /// Gets or Sets Logo
        /// </summary>
        [JsonProperty(PropertyName = "Logo")]
        public string Logo { get; set; }

        /// <summary>
        /// Gets or Sets Description
        /// </summary>
        [JsonProperty(PropertyName = "Description")]
        public string Description { get; set; }

        /// <summary>
        /// Gets or Sets EmailAddress
        /// </summary>
        [JsonProperty(PropertyName = "EmailAddress")]
        public string EmailAddress { get; set; }

        /// <summary>
        /// Gets or Sets TelephoneNo
        /// </summary>
        [JsonProperty(PropertyName = "TelephoneNo")]
        public string TelephoneNo { get; set; }

        /// <summary>
        /// Gets or Sets CreatedBy
        /// </summary>
        [JsonProperty(PropertyName = "CreatedBy")]
        public string CreatedBy { get; set; }
        /// <summary>
        /// Gets or Sets CreatedDate
        /// </summary>
        [JsonProperty(PropertyName = "CreatedDate")]
        public DateTime? CreatedDate { get; set; }

        /// <summary>
        /// Gets or Sets UpdatedBy
        /// </summary>
        [JsonProperty(PropertyName = "UpdatedBy")]
        public string UpdatedBy { get; set; }
        /// <summary>
        /// Gets or Sets UpdatedDate
        /// </summary>
        [JsonProperty(PropertyName = "UpdatedDate")]
        public DateTime? UpdatedDate { get; set; }

        /// <summary>
        /// Gets or Sets IsDeleted
        /// </summary>
        [JsonProperty(PropertyName = "IsDeleted")]
        public bool? IsDeleted { get; set; }
        /// <summary>
        /// Gets or Sets Username
        /// </summary>
        [JsonProperty(PropertyName = "UserName")]
        public string UserName { get; set; }
      /// <summary>
      /// Gets or Sets Password
      /// </summary>
      [JsonProperty(PropertyName = "Password")]
        public string Password { get; set; }
        /// <summary>
        /// Gets or Sets Alias
        /// </summary>
        [JsonProperty(PropertyName = "Alias")]
        public string Alias { get; set; }
        /// <summary>
        /// Gets or Sets Instance
        /// </summary>
        [JsonProperty(PropertyName = "Instance")]
        public string Instance { get; set; }
        /// <summary>
        /// Gets or Sets Catalog
        /// </summary>
        [JsonProperty(PropertyName = "Catalog")]
        public string Catalog { get; set; }

        /// <summary>
        /// Gets or Sets EndPointAddress
        /// </summary>
        [JsonProperty(PropertyName = "EndPointAddress")]
        public string EndPointAddress { get; set; }
        /// <summary>
        /// Gets or Sets Address
        /// </summary>
        [JsonProperty(PropertyName = "Address")]
        public string Address { get; set; }
        /// <summary>
        /// Gets or Sets Website
        /// </summary>
        [JsonProperty(PropertyName = "Website")]
        public string Website { get; set; }
        /// <summary>
        /// Gets or Sets ForeColour
        /// </summary>
        [JsonProperty(PropertyName = "ForeColour")]
        public string ForeColour { get; set; }
        /// <summary>
        /// Gets or Sets BackColour
        /// </summary>
        [JsonProperty(PropertyName = "BackColour")]
        public string BackColour { get; set; }
        /// <summary>
        /// Gets or Sets WebFrontAddress
        /// </summary>
        [JsonProperty(PropertyName = "WebFrontAddress")]
        public string WebFrontAddress { get; set; }
    }
}
