/*
 * Holds one payment plan: its id, name, monthly cost, job allowance, charges for extra jobs and
 * extra PMs, and an ordering number, each nullable and mapped to a same-named JSON key.
 */
namespace TelteNex.ContractorAPI.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class PaymentPlanModel
    {
        /// <summary>
        /// Initializes a new instance of the PaymentPlanModel class.
        /// </summary>
        public PaymentPlanModel() { }
  
        /// <summary>
        /// Initializes a new instance of the PaymentPlanModel class.
        /// </summary>
        public PaymentPlanModel(int? paymentPlanID = default(int?), string planName = default(string), double? costPerMonth = default(double?), string jobsPerMonth = default(string), double? additionalJobCharge = default(double?), double? additionalPMCharge = default(double?), string additionalJobsPerAdditionalPM = default(string), int? paymentPlanOrdering = default(int?))
        {
            PaymentPlanID = paymentPlanID;
            PlanName = planName;
            CostPerMonth = costPerMonth;
            // JobsPerMonth is a string, not a number, so its value is kept as the received text
            // and must be parsed before any arithmetic.
            JobsPerMonth = jobsPerMonth;
            AdditionalJobCharge = additionalJobCharge;
            AdditionalPMCharge = additionalPMCharge;
            // AdditionalJobsPerAdditionalPM is likewise a string, whereas the two charges are
            // double?. A JSON number at a string key is read as its text.
            AdditionalJobsPerAdditionalPM = additionalJobsPerAdditionalPM;
            // PaymentPlanOrdering is an int? sort key that this type never applies itself; it can
            // be null, so a comparer sorting plans by it has to handle null.
            PaymentPlanOrdering = paymentPlanOrdering;
        }

        [JsonProperty(PropertyName = "PaymentPlanID")]
        public int? PaymentPlanID { get; set; }

        [JsonProperty(PropertyName = "PlanName")]
        public string PlanName { get; set; }

        [JsonProperty(PropertyName = "CostPerMonth")]
        public double? CostPerMonth { get; set; }

        [JsonProperty(PropertyName = "JobsPerMonth")]
        public string JobsPerMonth { get; set; }

        [JsonProperty(PropertyName = "AdditionalJobCharge")]
        public double? AdditionalJobCharge { get; set; }

        [JsonProperty(PropertyName = "AdditionalPMCharge")]
        public double? AdditionalPMCharge { get; set; }

        [JsonProperty(PropertyName = "AdditionalJobsPerAdditionalPM")]
        public string AdditionalJobsPerAdditionalPM { get; set; }

        [JsonProperty(PropertyName = "PaymentPlanOrdering")]
        public int? PaymentPlanOrdering { get; set; }
    }
}
