/*
 * Pairs a list of WebQueriesModel rows with one WebBadgesModel, serialized by Newtonsoft.Json as
 * Queries and Badges.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace TelteNex.Models
{
    public class WebQueriesBadgesModel
    {
        public WebQueriesBadgesModel()
        {
        }

        public WebQueriesBadgesModel(IList<WebQueriesModel> queries = null, WebBadgesModel badges = null)
        {
            // Keeps the caller's list itself, not a copy, so later edits to that list show here.
            Queries = queries;
            Badges = badges;
        }

        [JsonProperty(PropertyName = "Queries")]
        public IList<WebQueriesModel> Queries { get; set; }

        [JsonProperty(PropertyName = "Badges")]
        public WebBadgesModel Badges { get; set; }
    }
}
