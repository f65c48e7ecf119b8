/*
 * Carries five nullable counts that Newtonsoft.Json maps to and from JSON properties of the same
 * names; the estimates, jobs and queries wrappers each hold one as Badges.
 */
using Newtonsoft.Json;

namespace TelteNex.Models
{
    public class WebBadgesModel
    {
        public WebBadgesModel()
        {
        }

        /// <summary>
        /// Every parameter defaults to null, so callers can name only the counts they have and the
        /// rest stay null, not zero.
        /// </summary>
        public WebBadgesModel(int? estimates = null, int? jobs = null, int? queries = null, int? transactions = null, int? chargeableJobs = null)
        {
            Estimates = estimates;
            Jobs = jobs;
            Queries = queries;
            Transactions = transactions;
            ChargeableJobs = chargeableJobs;
        }

        [JsonProperty(PropertyName = "Estimates")]
        public int? Estimates { get; set; }

        [JsonProperty(PropertyName = "Jobs")]
        public int? Jobs { get; set; }

        [JsonProperty(PropertyName = "Queries")]
        public int? Queries { get; set; }

        [JsonProperty(PropertyName = "Transactions")]
        public int? Transactions { get; set; }

        [JsonProperty(PropertyName = "ChargeableJobs")]
        public int? ChargeableJobs { get; set; }
    }
}
