/*
 * Holds one event as read from snake_case JSON, with its three explanatory strings nested in a
 * Details object and its links and metadata left untyped.
 */
namespace TelteNex.ContractorAPI.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;

    public partial class EventModel
    {
        /// <summary>
        /// Initializes a new instance of the EventModel class.
        /// </summary>
        public EventModel() { }
  
        /// <summary>
        /// Initializes a new instance of the EventModel class.
        /// </summary>
        public EventModel(string id = default(string), string createdAt = default(string), string resourceType = default(string), string action = default(string), object links = default(object), Details details = default(Details), object metadata = default(object))
        {
            Id = id;
            // created_at is kept as the raw string, so no date parsing happens and any text format
            // is accepted unchanged.
            CreatedAt = createdAt;
            ResourceType = resourceType;
            Action = action;
            Links = links;
            Details = details;
            Metadata = metadata;
        }

        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "created_at")]
        public string CreatedAt { get; set; }

        [JsonProperty(PropertyName = "resource_type")]
        public string ResourceType { get; set; }

        [JsonProperty(PropertyName = "action")]
        public string Action { get; set; }

        /// <summary>
        /// Links and Metadata are typed object, so Json.NET fills them with whatever JSON node it
        /// reads: an object becomes a JObject and an array a JArray. The keys under links use the
        /// same snake_case names as the Link class.
        /// </summary>
        [JsonProperty(PropertyName = "links")]
        public object Links { get; set; }

        [JsonProperty(PropertyName = "details")]
        public Details Details { get; set; }

        [JsonProperty(PropertyName = "metadata")]
        public object Metadata { get; set; }
    }
}
