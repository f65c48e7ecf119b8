/*
 * Carries one contractor record as a flat set of read-write properties that Json.NET maps to and
 * from a JSON object, each key spelled exactly as its property name. Every field is a reference
 * type or a nullable value type, so a key missing from incoming JSON, or sent as null, stays null
 * instead of turning into zero, false or DateTime.MinValue. The empty constructor lets the
 * serializer build the object and then fill properties, while the other sets all twenty-one fields
 * in one call.
 */
namespace TelteNex.ContractorAPI.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;

    public partial class ContractorModel
    {
        /// <summary>
        /// Initializes a new instance of the ContractorModel class.
        /// </summary>
        public ContractorModel() { }
  
        /// <summary>
        /// Initializes a new instance of the ContractorModel class.
        /// </summary>
        public ContractorModel(string contractorID = default(string), string companyName = default(string), string companyCode = default(string), string vATNumber = default(string), string iDPin = default(string), string address = default(string), string city = default(string), string postcode = default(string), string country = default(string), string companyTelephoneNo = default(string), System.DateTime? directDebitCreated = default(System.DateTime?), System.DateTime? paidUpUntil = default(System.DateTime?), string createdBy = default(string), System.DateTime? createdDate = default(System.DateTime?), string updatedBy = default(string), System.DateTime? updatedDate = default(System.DateTime?), bool? isDeleted = default(bool?), bool? requiresAdminVerification = default(bool?), System.DateTime? lastInvoiceDateTime = default(System.DateTime?), bool? suspended = default(bool?), int? paymentPlanID = default(int?))
        {
            // Each optional parameter defaults to null, so a caller naming only some arguments,
            // e.g. new ContractorModel(companyName: "X"), gets every other property left null.
            ContractorID = contractorID;
            CompanyName = companyName;
            CompanyCode = companyCode;
            VATNumber = vATNumber;
            IDPin = iDPin;
            Address = address;
            City = city;
            Postcode = postcode;
            Country = country;
            CompanyTelephoneNo = companyTelephoneNo;
            // The DateTime? fields carry no time zone rule of their own; under default settings
            // Json.NET sets Kind from the parsed text, so a value ending in Z arrives as UTC and
            // one without an offset arrives as unspecified.
            DirectDebitCreated = directDebitCreated;
            PaidUpUntil = paidUpUntil;
            CreatedBy = createdBy;
            CreatedDate = createdDate;
            UpdatedBy = updatedBy;
            UpdatedDate = updatedDate;
            // IsDeleted, RequiresAdminVerification and Suspended are bool?, giving three states; a
            // test such as IsDeleted == true is false for both false and null, so null needs its
            // own handling where it matters.
            IsDeleted = isDeleted;
            RequiresAdminVerification = requiresAdminVerification;
            LastInvoiceDateTime = lastInvoiceDateTime;
            Suspended = suspended;
            PaymentPlanID = paymentPlanID;
        }

        [JsonProperty(PropertyName = "ContractorID")]
        public string ContractorID { get; set; }

        [JsonProperty(PropertyName = "CompanyName")]
        public string CompanyName { get; set; }

        [JsonProperty(PropertyName = "CompanyCode")]
        public string CompanyCode { get; set; }

        [JsonProperty(PropertyName = "VATNumber")]
        public string VATNumber { get; set; }

        [JsonProperty(PropertyName = "IDPin")]
        public string IDPin { get; set; }

        [JsonProperty(PropertyName = "Address")]
        public string Address { get; set; }

        [JsonProperty(PropertyName = "City")]
        public string City { get; set; }

        [JsonProperty(PropertyName = "Postcode")]
        public string Postcode { get; set; }

        [JsonProperty(PropertyName = "Country")]
        public string Country { get; set; }

        [JsonProperty(PropertyName = "CompanyTelephoneNo")]
        public string CompanyTelephoneNo { get; set; }

        [JsonProperty(PropertyName = "DirectDebitCreated")]
        public System.DateTime? DirectDebitCreated { get; set; }

        [JsonProperty(PropertyName = "PaidUpUntil")]
        public System.DateTime? PaidUpUntil { get; set; }

        [JsonProperty(PropertyName = "CreatedBy")]
        public string CreatedBy { get; set; }

        [JsonProperty(PropertyName = "CreatedDate")]
        public System.DateTime? CreatedDate { get; set; }

        [JsonProperty(PropertyName = "UpdatedBy")]
        public string UpdatedBy { get; set; }

        [JsonProperty(PropertyName = "UpdatedDate")]
        public System.DateTime? UpdatedDate { get; set; }

        [JsonProperty(PropertyName = "IsDeleted")]
        public bool? IsDeleted { get; set; }

        [JsonProperty(PropertyName = "RequiresAdminVerification")]
        public bool? RequiresAdminVerification { get; set; }

        [JsonProperty(PropertyName = "LastInvoiceDateTime")]
        public System.DateTime? LastInvoiceDateTime { get; set; }

        [JsonProperty(PropertyName = "Suspended")]
        public bool? Suspended { get; set; }

        /// <summary>
        /// PaymentPlanID has the same name and int? type as the key property of PaymentPlanModel,
        /// and like the other fields it is null when the JSON omits it.
        /// </summary>
        [JsonProperty(PropertyName = "PaymentPlanID")]
        public int? PaymentPlanID { get; set; }
    }
}
