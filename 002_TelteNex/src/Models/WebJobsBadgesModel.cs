/*
 * Pairs a list of WebJobsModel rows with one WebBadgesModel, serialized by Newtonsoft.Json as Jobs
 * and Badges.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace TelteNex.Models
{
    public class WebJobsBadgesModel
    {
        public WebJobsBadgesModel()
        {
        }

        public WebJobsBadgesModel(IList<WebJobsModel> jobs = null, WebBadgesModel badges = null)
        {
            // Keeps the caller's list itself, not a copy.
            Jobs = jobs;
            Badges = badges;
        }

        [JsonProperty(PropertyName = "Jobs")]
        public IList<WebJobsModel> Jobs { get; set; }

        [JsonProperty(PropertyName = "Badges")]
        public WebBadgesModel Badges { get; set; }

    }
}
