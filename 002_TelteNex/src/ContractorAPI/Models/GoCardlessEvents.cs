/*
 * Holds one stored event row in flat form, with CreatedAt, Action and ResourceType as in
 * EventModel. Origin, Cause and Description sit at the top level instead of inside Details, and
 * Links and MetaData are strings. Row fields such as EventID, EventDateTime, EventTypeID,
 * Processed, Reference and NewLine are added. Its JSON keys are PascalCase while EventModel's are
 * snake_case, so JSON shaped for one type does not fill the other.
 */
namespace TelteNex.ContractorAPI.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;

    public partial class GoCardlessEvents
    {
        /// <summary>
        /// Initializes a new instance of the GoCardlessEvents class.
        /// </summary>
        public GoCardlessEvents() { }
  
        /// <summary>
        /// Initializes a new instance of the GoCardlessEvents class.
        /// </summary>
        public GoCardlessEvents(long? eventID = default(long?), System.DateTime? eventDateTime = default(System.DateTime?), int? eventTypeID = default(int?), string goCardlessID = default(string), string createdAt = default(string), string action = default(string), string resourceType = default(string), string links = default(string), string origin = default(string), string cause = default(string), string description = default(string), string metaData = default(string), bool? processed = default(bool?), string reference = default(string), bool? newLine = default(bool?))
        {
            // EventID is a long? and EventTypeID an int?, while the event's string identifier is
            // held separately in GoCardlessID.
            EventID = eventID;
            EventDateTime = eventDateTime;
            EventTypeID = eventTypeID;
            GoCardlessID = goCardlessID;
            // CreatedAt stays a raw string here too, while EventDateTime is a parsed DateTime?, so
            // this type does not keep the two in step.
            CreatedAt = createdAt;
            Action = action;
            ResourceType = resourceType;
            // Links and MetaData are strings, unlike EventModel's object fields. A JSON string or
            // null is accepted here, but a nested JSON object at these keys makes Json.NET throw
            // while reading.
            Links = links;
            Origin = origin;
            Cause = cause;
            Description = description;
            MetaData = metaData;
            // Processed is bool?, so null stays distinct from false.
            Processed = processed;
            Reference = reference;
            NewLine = newLine;
        }

        [JsonProperty(PropertyName = "EventID")]
        public long? EventID { get; set; }

        [JsonProperty(PropertyName = "EventDateTime")]
        public System.DateTime? EventDateTime { get; set; }

        [JsonProperty(PropertyName = "EventTypeID")]
        public int? EventTypeID { get; set; }

        [JsonProperty(PropertyName = "GoCardlessID")]
        public string GoCardlessID { get; set; }

        [JsonProperty(PropertyName = "CreatedAt")]
        public string CreatedAt { get; set; }

        [JsonProperty(PropertyName = "Action")]
        public string Action { get; set; }

        [JsonProperty(PropertyName = "ResourceType")]
        public string ResourceType { get; set; }

        [JsonProperty(PropertyName = "Links")]
        public string Links { get; set; }

        [JsonProperty(PropertyName = "Origin")]
        public string Origin { get; set; }

        [JsonProperty(PropertyName = "Cause")]
        public string Cause { get; set; }

        [JsonProperty(PropertyName = "Description")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "MetaData")]
        public string MetaData { get; set; }

        [JsonProperty(PropertyName = "Processed")]
        public bool? Processed { get; set; }

        [JsonProperty(PropertyName = "Reference")]
        public string Reference { get; set; }

        [JsonProperty(PropertyName = "NewLine")]
        public bool? NewLine { get; set; }
    }
}
