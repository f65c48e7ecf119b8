/*
 * Carries a Data string together with a development ID, in-tray user ID, inspection date, template
 * name, creator and a FinalChunk flag. Each property is mapped by Json.NET to a key of the same
 * name.
 */
using System;

using Newtonsoft.Json;

namespace TelteNex.Models
{
    public class InspctDataChunk
    {
        public InspctDataChunk() { }
        public InspctDataChunk(string data = default(string), string developmentID = default(string), string inTrayUserID = default(string), DateTime? inspectionDate = default(DateTime?), string templateName = default(string), bool? finalChunk = default(bool?), string createdBy = default(string))
        {
            this.Data = data;
            this.DevelopmentID = developmentID;
            this.InTrayUserID = inTrayUserID;
            this.InspectionDate = inspectionDate;
            this.TemplateName = templateName;
            this.FinalChunk = finalChunk;
            this.CreatedBy = createdBy;
        }
        /// <summary>
        /// Data is a plain string, and this class neither splits, joins nor checks its content.
        /// </summary>
        [JsonProperty(PropertyName = "Data")]
        public string Data { get; set; }
        [JsonProperty(PropertyName = "DevelopmentID")]
        public string DevelopmentID { get; set; }
        [JsonProperty(PropertyName = "InTrayUserID")]
        public string InTrayUserID { get; set; }
        [JsonProperty(PropertyName = "InspectionDate")]
        public DateTime? InspectionDate { get; set; }
        [JsonProperty(PropertyName = "TemplateName")]
        public string TemplateName { get; set; }
        /// <summary>
        /// FinalChunk is bool?, so a sender that omits it leaves null, which readers must tell
        /// apart from an explicit false.
        /// </summary>
        [JsonProperty(PropertyName = "FinalChunk")]
        public bool? FinalChunk { get; set; }
        [JsonProperty(PropertyName = "CreatedBy")]
        public string CreatedBy { get; set; }
    }
}
