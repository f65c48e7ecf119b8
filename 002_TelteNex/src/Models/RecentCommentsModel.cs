/*
 * Bundles a list of job comments with a badges object for one JSON response, both under fields of
 * the same names.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace TelteNex.Models
{
    public class RecentCommentsModel
    {

        public RecentCommentsModel() { }

        /// <summary>
        /// Stores the list reference it is given, so Comments stays null unless a list is passed.
        /// </summary>
        public RecentCommentsModel(IList<JobCommentsModel> comments = default(IList<JobCommentsModel>), WebBadgesModel badges = default(WebBadgesModel))
        {
            Comments = comments;
            Badges = badges;
        }

        [JsonProperty(PropertyName = "Comments")]
        public IList<JobCommentsModel> Comments { get; set; }

        [JsonProperty(PropertyName = "Badges")]
        public WebBadgesModel Badges { get; set; }
    }
}
