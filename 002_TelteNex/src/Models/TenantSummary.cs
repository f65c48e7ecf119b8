/*
 * Carries one tenant record for JSON transfer. It holds identifiers linking the tenant to a
 * property, name and address, entry and exit dates, rent amount, balance and next rent date, audit
 * fields recording who created and updated it and when, and payment settings. Each property maps
 * to a JSON field of the same name through Json.NET. Value types are nullable, so a tenant sent
 * without an ExitDate deserializes with null rather than a default date.
 */
using Newtonsoft.Json;
using System;

namespace TelteNex.Models
{
    public class TenantSummary
    {

        /// <summary>
        /// Json.NET uses this constructor when deserializing and then sets each property by its
        /// JSON name.
        /// </summary>
        public TenantSummary() { }

        /// <summary>
        /// Assigns each argument and validates nothing, so an ExitDate earlier than EntryDate is
        /// kept exactly as given.
        /// </summary>
        public TenantSummary(string tenantID = default(string), string propertyID = default(string), string tenantNo = default(string), string name = default(string), string address = default(string), string postCode = default(string), DateTime? entryDate = default(DateTime?), DateTime? exitDate = default(DateTime?), double? rentAmount = default(double?), double? balance = default(double?), DateTime? nextRentDate = default(DateTime?), string createdUser = default(string), DateTime? createdDate = default(DateTime?), string updatedUser = default(string), DateTime? updatedDate = default(DateTime?), string paymentType = default(string), string chargeDateCodeID = default(string), int? tenantPaymentTerms = default(int?), int? uRN = default(int?))
        {
            TenantID = tenantID;
            PropertyID = propertyID;
            TenantNo = tenantNo;
            Name = name;
            Address = address;
            PostCode = postCode;
            EntryDate = entryDate;
            ExitDate = exitDate;
            RentAmount = rentAmount;
            // Stored as given; it is not derived here from RentAmount or any of the dates.
            Balance = balance;
            NextRentDate = nextRentDate;
            CreatedUser = createdUser;
            CreatedDate = createdDate;
            UpdatedUser = updatedUser;
            UpdatedDate = updatedDate;
            PaymentType = paymentType;
            ChargeDateCodeID = chargeDateCodeID;
            TenantPaymentTerms = tenantPaymentTerms;
            URN = uRN;
        }

        [JsonProperty(PropertyName = "TenantID")]
        public string TenantID { get; set; }

        [JsonProperty(PropertyName = "PropertyID")]
        public string PropertyID { get; set; }

        [JsonProperty(PropertyName = "TenantNo")]
        public string TenantNo { get; set; }

        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "Address")]
        public string Address { get; set; }

        [JsonProperty(PropertyName = "PostCode")]
        public string PostCode { get; set; }

        [JsonProperty(PropertyName = "EntryDate")]
        public DateTime? EntryDate { get; set; }

        [JsonProperty(PropertyName = "ExitDate")]
        public DateTime? ExitDate { get; set; }

        [JsonProperty(PropertyName = "RentAmount")]
        public double? RentAmount { get; set; }

        [JsonProperty(PropertyName = "Balance")]
        public double? Balance { get; set; }

        [JsonProperty(PropertyName = "NextRentDate")]
        public DateTime? NextRentDate { get; set; }

        /// <summary>
        /// The pairs CreatedUser with CreatedDate and UpdatedUser with UpdatedDate are plain
        /// settable values, and nothing here stamps them automatically.
        /// </summary>
        [JsonProperty(PropertyName = "CreatedUser")]
        public string CreatedUser { get; set; }

        [JsonProperty(PropertyName = "CreatedDate")]
        public DateTime? CreatedDate { get; set; }

        [JsonProperty(PropertyName = "UpdatedUser")]
        public string UpdatedUser { get; set; }

        [JsonProperty(PropertyName = "UpdatedDate")]
        public DateTime? UpdatedDate { get; set; }

        [JsonProperty(PropertyName = "PaymentType")]
        public string PaymentType { get; set; }

        [JsonProperty(PropertyName = "ChargeDateCodeID")]
        public string ChargeDateCodeID { get; set; }

        /// <summary>
        /// An int? value next to the string PaymentType and ChargeDateCodeID, and the allowed
        /// values of all three are not defined in this class.
        /// </summary>
        [JsonProperty(PropertyName = "TenantPaymentTerms")]
        public int? TenantPaymentTerms { get; set; }

        /// <summary>
        /// Held as int?, while the other identifiers in this class are strings.
        /// </summary>
        [JsonProperty(PropertyName = "URN")]
        public int? URN { get; set; }
    }
}
