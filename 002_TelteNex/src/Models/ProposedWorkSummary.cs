/*
 * Summarises one proposed work item for JSON transfer. It holds identifiers, name, description and
 * status text, the creation, live and cancellation dates, and a target beside an achieved amount.
 * Properties map one-to-one to JSON fields of the same names through Json.NET, and nullable value
 * types leave unsent fields null.
 */
using Newtonsoft.Json;
using System;

namespace TelteNex.Models
{
    public class ProposedWorkSummary
    {

        public ProposedWorkSummary() { }

        /// <summary>
        /// Only assigns arguments to properties, and every parameter defaults to null.
        /// </summary>
        public ProposedWorkSummary(string id = default(string), string name = default(string), string description = default(string), string status = default(string), string blockID = default(string), string apportionmentID = default(string), DateTime? dateCreated = default(DateTime?), double? target = default(double?), double? achievedAmount = default(double?), DateTime? liveDate = default(DateTime?), DateTime? cancellationDate = default(DateTime?))
        {
            ID = id;
            Name = name;
            Description = description;
            Status = status;
            BlockID = blockID;
            ApportionmentID = apportionmentID;
            DateCreated = dateCreated;
            Target = target;
            AchievedAmount = achievedAmount;
            LiveDate = liveDate;
            CancellationDate = cancellationDate;
        }

        [JsonProperty(PropertyName = "ID")]
        public string ID { get; set; }

        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "Description")]
        public string Description { get; set; }

        /// <summary>
        /// Status is free text, and no set of allowed values is enforced here.
        /// </summary>
        [JsonProperty(PropertyName = "Status")]
        public string Status { get; set; }

        [JsonProperty(PropertyName = "BlockID")]
        public string BlockID { get; set; }

        [JsonProperty(PropertyName = "ApportionmentID")]
        public string ApportionmentID { get; set; }

        [JsonProperty(PropertyName = "DateCreated")]
        public DateTime? DateCreated { get; set; }

        /// <summary>
        /// Target and AchievedAmount are stored apart, and no progress figure or comparison is
        /// computed from them.
        /// </summary>
        [JsonProperty(PropertyName = "Target")]
        public double? Target { get; set; }

        [JsonProperty(PropertyName = "AchievedAmount")]
        public double? AchievedAmount { get; set; }

        [JsonProperty(PropertyName = "LiveDate")]
        public DateTime? LiveDate { get; set; }

        [JsonProperty(PropertyName = "CancellationDate")]
        public DateTime? CancellationDate { get; set; }
    }
}
