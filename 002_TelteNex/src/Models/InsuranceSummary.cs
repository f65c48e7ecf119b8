using System;
using Newtonsoft.Json;

namespace TelteNex.Models
{
    /// <summary>
    /// Insurance policy summary. All numbers and dates are nullable, so a policy the service sends
    /// without a valuation or renewal date keeps those values null.
    /// </summary>
    public class InsuranceSummary
    {
        /// <summary>
        /// Initializes a new instance of the InsuranceSummary class.
        /// </summary>
        public InsuranceSummary() { }

        /// <summary>
        /// Initializes a new instance of the InsuranceSummary class.
        /// </summary>
        public InsuranceSummary(string gIPID = default(string), int? policyNumber = default(int?), string policyCode = default(string), string insuranceCompany = default(string), DateTime? nextRenewalDate = default(DateTime?), string insuranceType = default(string), double? totalValuation = default(double?), DateTime? valuationDate = default(DateTime?))
        {
            // The JSON key for this member is "gIPID" with a lowercase first letter, unlike the
            // other keys in this class. It is written exactly that way when serialized.
            GIPID = gIPID;
            // PolicyNumber is a nullable int and PolicyCode is a separate string. A JSON number
            // too large for Int32 makes deserialization throw.
            PolicyNumber = policyNumber;
            PolicyCode = policyCode;
            InsuranceCompany = insuranceCompany;
            NextRenewalDate = nextRenewalDate;
            InsuranceType = insuranceType;
            // TotalValuation is a double, so amounts can pick up binary rounding, such as 0.1 +
            // 0.2 giving 0.30000000000000004. Round values before displaying or comparing them.
            TotalValuation = totalValuation;
            ValuationDate = valuationDate;
        }

        /// <summary>
        /// Gets or sets gIPID value.
        /// </summary>
        [JsonProperty(PropertyName = "gIPID")]
        public string GIPID { get; set; }

        /// <summary>
        /// Gets or sets policyNumber value.
        /// </summary>
        [JsonProperty(PropertyName = "PolicyNumber")]
        public int? PolicyNumber { get; set; }

        /// <summary>
        /// Gets or sets policyCode value.
        /// </summary>
        [JsonProperty(PropertyName = "PolicyCode")]
        public string PolicyCode { get; set; }

        /// <summary>
        /// Gets or sets insuranceCompany value.
        /// </summary>
        [JsonProperty(PropertyName = "InsuranceCompany")]
        public string InsuranceCompany { get; set; }

        /// <summary>
        /// Gets or sets nextRenewalDate value.
        /// </summary>
        [JsonProperty(PropertyName = "NextRenewalDate")]
        public DateTime? NextRenewalDate { get; set; }

        /// <summary>
        /// Gets or sets insuranceType value.
        /// </summary>
        [JsonProperty(PropertyName = "InsuranceType")]
        public string InsuranceType { get; set; }

        /// <summary>
        /// Gets or sets totalValuation value.
        /// </summary>
        [JsonProperty(PropertyName = "TotalValuation")]
        public double? TotalValuation { get; set; }

        /// <summary>
        /// Gets or sets valuationDate value.
        /// </summary>
        [JsonProperty(PropertyName = "ValuationDate")]
        public DateTime? ValuationDate { get; set; }

    }
}
