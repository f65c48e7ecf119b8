/*
 * Carries one client proposed-work record between code and JSON, with a Json.NET attribute fixing
 * the key for each property. Values arrive in one of two ways. Json.NET uses the parameterless
 * constructor and then sets each property. Code can instead call the all-optional constructor,
 * naming only the arguments it needs, and the rest stay null. Every value type is nullable, so a
 * field missing from the JSON stays null rather than becoming zero or false. The class holds no
 * logic linking its values to one another.
 */
using System;

using Newtonsoft.Json;

namespace TelteNex.Models
{
    public class ClientProposedWorkSummary
    {
        /// <summary>
        /// Json.NET uses this constructor when deserializing, and object initializers use it too. A
        /// call with no arguments binds here rather than to the optional-parameter constructor,
        /// because C# prefers the overload that needs no defaults filled in.
        /// </summary>
        public ClientProposedWorkSummary() { }
        /// <summary>
        /// Copies each argument into the property of the same name with no validation or
        /// conversion, so an omitted argument leaves its property null. For example, new
        /// ClientProposedWorkSummary(name: "Roof", targetAmount: 500) sets only Name and
        /// TargetAmount.
        /// </summary>
        public ClientProposedWorkSummary(string proposedWorkID = default(string), string clientID = default(string), string webUserID = default(string), string webUserName = default(string), string webUserEmail = default(string), int? proposedWorkNo = default(int?), DateTime? createdDate = default(DateTime?), string name = default(string), string description = default(string), string status = default(string), string proposedWorkType = default(string), DateTime? liveDate = default(DateTime?), double? targetAmount = default(double?), double? achievedAmount = default(double?), double? percentageClientShare = default(double?), int? numeratorClientShare = default(int?), int? denominatorClientShare = default(int?), double? amountDue = default(double?), double? amountOutstanding = default(double?), DateTime? cancellationDate = default(DateTime?), bool? allowPayments = default(bool?), int? votingFor = default(int?), int? votingAgainst = default(int?), int? votingProperties = default(int?), double? votesReceived = default(double?), int? totalVoteReceived = default(int?), bool? vote = default(bool?), bool? readOnlyProperty = default(bool?), string statusExternalType = default(string), string statusInformation = default(string), string typeExternalType = default(string), string typeInformation = default(string))
        {
            this.ProposedWorkID = proposedWorkID;
            this.ClientID = clientID;
            this.WebUserID = webUserID;
            this.WebUserName = webUserName;
            this.WebUserEmail = webUserEmail;
            this.ProposedWorkNo = proposedWorkNo;
            this.CreatedDate = createdDate;
            this.Name = name;
            this.Description = description;
            this.Status = status;
            this.ProposedWorkType = proposedWorkType;
            this.LiveDate = liveDate;
            this.TargetAmount = targetAmount;
            this.AchievedAmount = achievedAmount;
            this.PercentageClientShare = percentageClientShare;
            this.NumeratorClientShare = numeratorClientShare;
            this.DenominatorClientShare = denominatorClientShare;
            this.AmountDue = amountDue;
            this.AmountOutstanding = amountOutstanding;
            this.CancellationDate = cancellationDate;
            this.AllowPayments = allowPayments;
            this.VotingFor = votingFor;
            this.VotingAgainst = votingAgainst;
            this.VotingProperties = votingProperties;
            this.VotesReceived = votesReceived;
            this.TotalVoteReceived = totalVoteReceived;
            this.Vote = vote;
            this.ReadOnlyProperty = readOnlyProperty;
            this.StatusExternalType = statusExternalType;
            this.StatusInformation = statusInformation;
            this.TypeExternalType = typeExternalType;
            this.TypeInformation = typeInformation;
        }
        [JsonProperty(PropertyName = "ProposedWorkID")]
        public string ProposedWorkID { get; set; }
        [JsonProperty(PropertyName = "ClientID")]
        public string ClientID { get; set; }
        [JsonProperty(PropertyName = "WebUserID")]
        public string WebUserID { get; set; }
        [JsonProperty(PropertyName = "WebUserName")]
        public string WebUserName { get; set; }
        [JsonProperty(PropertyName = "WebUserEmail")]
        public string WebUserEmail { get; set; }
        [JsonProperty(PropertyName = "ProposedWorkNo")]
        public int? ProposedWorkNo { get; set; }
        [JsonProperty(PropertyName = "CreatedDate")]
        public DateTime? CreatedDate { get; set; }
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }
        [JsonProperty(PropertyName = "Description")]
        public string Description { get; set; }
        [JsonProperty(PropertyName = "Status")]
        public string Status { get; set; }
        [JsonProperty(PropertyName = "ProposedWorkType")]
        public string ProposedWorkType { get; set; }
        [JsonProperty(PropertyName = "LiveDate")]
        public DateTime? LiveDate { get; set; }
        /// <summary>
        /// TargetAmount, AchievedAmount, AmountDue and AmountOutstanding are separate doubles.
        /// Nothing here derives one from another, so any total or difference must be worked out by
        /// the code that reads them.
        /// </summary>
        [JsonProperty(PropertyName = "TargetAmount")]
        public double? TargetAmount { get; set; }
        [JsonProperty(PropertyName = "AchievedAmount")]
        public double? AchievedAmount { get; set; }
        /// <summary>
        /// The percentage share and the numerator/denominator pair are stored independently, and
        /// this class does not keep them in step. A PercentageClientShare of 50.0 alongside 1 over
        /// 3 would pass through unchanged.
        /// </summary>
        [JsonProperty(PropertyName = "PercentageClientShare")]
        public double? PercentageClientShare { get; set; }
        [JsonProperty(PropertyName = "NumeratorClientShare")]
        public int? NumeratorClientShare { get; set; }
        [JsonProperty(PropertyName = "DenominatorClientShare")]
        public int? DenominatorClientShare { get; set; }
        [JsonProperty(PropertyName = "AmountDue")]
        public double? AmountDue { get; set; }
        [JsonProperty(PropertyName = "AmountOutstanding")]
        public double? AmountOutstanding { get; set; }
        [JsonProperty(PropertyName = "CancellationDate")]
        public DateTime? CancellationDate { get; set; }
        [JsonProperty(PropertyName = "AllowPayments")]
        public bool? AllowPayments { get; set; }
        /// <summary>
        /// The vote counts are int?, while VotesReceived is double?, so the received figure can
        /// carry a fractional part that the integer counts cannot.
        /// </summary>
        [JsonProperty(PropertyName = "VotingFor")]
        public int? VotingFor { get; set; }
        [JsonProperty(PropertyName = "VotingAgainst")]
        public int? VotingAgainst { get; set; }
        [JsonProperty(PropertyName = "VotingProperties")]
        public int? VotingProperties { get; set; }
        [JsonProperty(PropertyName = "VotesReceived")]
        public double? VotesReceived { get; set; }
        [JsonProperty(PropertyName = "TotalVoteReceived")]
        public int? TotalVoteReceived { get; set; }
        [JsonProperty(PropertyName = "Vote")]
        public bool? Vote { get; set; }
        /// <summary>
        /// The C# property is named ReadOnlyProperty but reads and writes the JSON key "ReadOnly".
        /// Renaming the property leaves the wire format unchanged, while editing this attribute
        /// changes the key that both sides must agree on.
        /// </summary>
        [JsonProperty(PropertyName = "ReadOnly")]
        public bool? ReadOnlyProperty { get; set; }
        /// <summary>
        /// Status and type each have an external-type string and an information string, held apart
        /// from the plain Status and ProposedWorkType values. All four are passed through as text
        /// with no link enforced.
        /// </summary>
        [JsonProperty(PropertyName = "StatusExternalType")]
        public string StatusExternalType { get; set; }
        [JsonProperty(PropertyName = "StatusInformation")]
        public string StatusInformation { get; set; }
        [JsonProperty(PropertyName = "TypeExternalType")]
        public string TypeExternalType { get; set; }
        [JsonProperty(PropertyName = "TypeInformation")]
        public string TypeInformation { get; set; }
    }
}
