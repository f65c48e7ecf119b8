/*
 * Carries a reduced news record of ID, title and creation date, without the body or update fields.
 * Json.NET maps each property to a key of the same name. The object is filled either by Json.NET
 * through the empty constructor or by named constructor arguments.
 */
using System;

using Newtonsoft.Json;

namespace TelteNex.Models
{
    public class DevelopmentNewsPostSummary
    {
        public DevelopmentNewsPostSummary() { }
        public DevelopmentNewsPostSummary(string developmentNewsID = default(string), string title = default(string), DateTime? createdDate = default(DateTime?))
        {
            this.DevelopmentNewsID = developmentNewsID;
            this.Title = title;
            this.CreatedDate = createdDate;
        }
        [JsonProperty(PropertyName = "DevelopmentNewsID")]
        public string DevelopmentNewsID { get; set; }
        [JsonProperty(PropertyName = "Title")]
        public string Title { get; set; }
        [JsonProperty(PropertyName = "CreatedDate")]
        public DateTime? CreatedDate { get; set; }
    }
}
