/*
 * Carries a full news record plus CreatedUser and UpdatedUser strings, each property mapped by
 * Json.NET to a JSON key of the same name. Json.NET builds the object through the empty
 * constructor.
 */
using System;

using Newtonsoft.Json;

namespace TelteNex.Models
{
    public class DevelopmentNewsSummary
    {
        public DevelopmentNewsSummary() { }
        /// <summary>
        /// Stores every argument as given, and an omitted one stays null. For example, new
        /// DevelopmentNewsSummary(title: "Notice") yields an item with only Title set.
        /// </summary>
        public DevelopmentNewsSummary(string developmentNewsID = default(string), string title = default(string), string body = default(string), DateTime? createdDate = default(DateTime?), DateTime? updatedDate = default(DateTime?), string createdUser = default(string), string updatedUser = default(string))
        {
            this.DevelopmentNewsID = developmentNewsID;
            this.Title = title;
            this.Body = body;
            this.CreatedDate = createdDate;
            this.UpdatedDate = updatedDate;
            this.CreatedUser = createdUser;
            this.UpdatedUser = updatedUser;
        }
        [JsonProperty(PropertyName = "DevelopmentNewsID")]
        public string DevelopmentNewsID { get; set; }
        [JsonProperty(PropertyName = "Title")]
        public string Title { get; set; }
        [JsonProperty(PropertyName = "Body")]
        public string Body { get; set; }
        [JsonProperty(PropertyName = "CreatedDate")]
        public DateTime? CreatedDate { get; set; }
        [JsonProperty(PropertyName = "UpdatedDate")]
        public DateTime? UpdatedDate { get; set; }
        /// <summary>
        /// CreatedUser and UpdatedUser are set apart from the dates, so nothing forces a user to be
        /// present when its date is.
        /// </summary>
        [JsonProperty(PropertyName = "CreatedUser")]
        public string CreatedUser { get; set; }
        [JsonProperty(PropertyName = "UpdatedUser")]
        public string UpdatedUser { get; set; }
    }
}
