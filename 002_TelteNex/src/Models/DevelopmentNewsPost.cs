/*
 * Carries one development news item with its ID, title, body, and created and updated timestamps,
 * which Json.NET maps onto JSON keys of the same names.
 */
using System;

using Newtonsoft.Json;

namespace TelteNex.Models
{
    public class DevelopmentNewsPost
    {
        public DevelopmentNewsPost() { }
        public DevelopmentNewsPost(string developmentNewsID = default(string), string title = default(string), string body = default(string), DateTime? createdDate = default(DateTime?), DateTime? updatedDate = default(DateTime?))
        {
            this.DevelopmentNewsID = developmentNewsID;
            this.Title = title;
            this.Body = body;
            this.CreatedDate = createdDate;
            this.UpdatedDate = updatedDate;
        }
        [JsonProperty(PropertyName = "DevelopmentNewsID")]
        public string DevelopmentNewsID { get; set; }
        [JsonProperty(PropertyName = "Title")]
        public string Title { get; set; }
        [JsonProperty(PropertyName = "Body")]
        public string Body { get; set; }
        /// <summary>
        /// Both timestamps are DateTime?, so UpdatedDate can be null while CreatedDate is set.
        /// Nothing here sets either date automatically; the constructor stores exactly what it is
        /// given.
        /// </summary>
        [JsonProperty(PropertyName = "CreatedDate")]
        public DateTime? CreatedDate { get; set; }
        [JsonProperty(PropertyName = "UpdatedDate")]
        public DateTime? UpdatedDate { get; set; }
    }
}
