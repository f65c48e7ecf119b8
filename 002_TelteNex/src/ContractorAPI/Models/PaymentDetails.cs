/*
 * Holds a payment summary: money amounts, the fees and counts behind them, the dates involved, a
 * list of text breakdown lines and an error flag, all nullable and mapped to same-named JSON keys.
 */
namespace TelteNex.ContractorAPI.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    public partial class PaymentDetails
    {
        /// <summary>
        /// Initializes a new instance of the PaymentDetails class.
        /// </summary>
        public PaymentDetails() { }
  
        /// <summary>
        /// Initializes a new instance of the PaymentDetails class.
        /// </summary>
        public PaymentDetails(double? totalAmount = default(double?), double? netAmount = default(double?), double? vATAmount = default(double?), System.DateTime? paymentDate = default(System.DateTime?), double? monthlyFee = default(double?), double? additionalPMFee = default(double?), double? additionalJobsFee = default(double?), double? vATRate = default(double?), double? proRata = default(double?), int? pMsLinked = default(int?), int? includedJobs = default(int?), int? additionalJobsPerPM = default(int?), int? jobsCompleted = default(int?), string paymentPeriod = default(string), System.DateTime? nextPaymentDate = default(System.DateTime?), IList<string> breakdown = default(IList<string>), bool? aPIError = default(bool?))
        {
            // TotalAmount, NetAmount and VATAmount are stored side by side. This type computes
            // none of them from the others, so they agree only if whoever fills them makes them
            // agree.
            TotalAmount = totalAmount;
            NetAmount = netAmount;
            VATAmount = vATAmount;
            PaymentDate = paymentDate;
            MonthlyFee = monthlyFee;
            AdditionalPMFee = additionalPMFee;
            AdditionalJobsFee = additionalJobsFee;
            // VATRate and ProRata are plain double? values with no range enforced here, so the
            // type itself does not fix whether a rate is written as 0.2 or 20.
            VATRate = vATRate;
            ProRata = proRata;
            // The counts PMsLinked, IncludedJobs, AdditionalJobsPerPM and JobsCompleted are int?,
            // so a fractional JSON number at these keys fails to deserialize rather than being
            // rounded.
            PMsLinked = pMsLinked;
            IncludedJobs = includedJobs;
            AdditionalJobsPerPM = additionalJobsPerPM;
            JobsCompleted = jobsCompleted;
            // PaymentPeriod is free text, while PaymentDate and NextPaymentDate are parsed
            // DateTime? values.
            PaymentPeriod = paymentPeriod;
            NextPaymentDate = nextPaymentDate;
            // Breakdown keeps the list passed in by reference. From JSON, an array becomes a
            // List<string> in array order, and a missing key leaves it null.
            Breakdown = breakdown;
            // APIError is bool?, so a null here only shows that the key was absent or null, not
            // that no error occurred.
            APIError = aPIError;
        }

        [JsonProperty(PropertyName = "TotalAmount")]
        public double? TotalAmount { get; set; }

        [JsonProperty(PropertyName = "NetAmount")]
        public double? NetAmount { get; set; }

        [JsonProperty(PropertyName = "VATAmount")]
        public double? VATAmount { get; set; }

        [JsonProperty(PropertyName = "PaymentDate")]
        public System.DateTime? PaymentDate { get; set; }

        [JsonProperty(PropertyName = "MonthlyFee")]
        public double? MonthlyFee { get; set; }

        [JsonProperty(PropertyName = "AdditionalPMFee")]
        public double? AdditionalPMFee { get; set; }

        [JsonProperty(PropertyName = "AdditionalJobsFee")]
        public double? AdditionalJobsFee { get; set; }

        [JsonProperty(PropertyName = "VATRate")]
        public double? VATRate { get; set; }

        [JsonProperty(PropertyName = "ProRata")]
        public double? ProRata { get; set; }

        [JsonProperty(PropertyName = "PMsLinked")]
        public int? PMsLinked { get; set; }

        [JsonProperty(PropertyName = "IncludedJobs")]
        public int? IncludedJobs { get; set; }

        [JsonProperty(PropertyName = "AdditionalJobsPerPM")]
        public int? AdditionalJobsPerPM { get; set; }

        [JsonProperty(PropertyName = "JobsCompleted")]
        public int? JobsCompleted { get; set; }

        [JsonProperty(PropertyName = "PaymentPeriod")]
        public string PaymentPeriod { get; set; }

        [JsonProperty(PropertyName = "NextPaymentDate")]
        public System.DateTime? NextPaymentDate { get; set; }

        [JsonProperty(PropertyName = "Breakdown")]
        public IList<string> Breakdown { get; set; }

        [JsonProperty(PropertyName = "APIError")]
        public bool? APIError { get; set; }
    }
}
