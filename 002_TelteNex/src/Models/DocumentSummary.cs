/*
 * Describes one document for a client: its IDs, creation date, type, description, grouping,
 * module, file path, display order and any e-mail attachment IDs. All are mapped by Json.NET to
 * keys of the same names. Json.NET fills the object through the empty constructor; code can set
 * any subset through named arguments.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;

namespace TelteNex.Models
{
    public class DocumentSummary
    {
        public DocumentSummary() { }
        public DocumentSummary(string clientID = default(string), string documentID = default(string), DateTime? createdDate = default(DateTime?), string documentType = default(string), string description = default(string), string groupType = default(string), string moduleType = default(string), string filePath = default(string), int? displayOrder = default(int?), IList<long?> emailAttachmentIDs = default(IList<long?>))
        {
            this.ClientID = clientID;
            this.DocumentID = documentID;
            this.CreatedDate = createdDate;
            this.DocumentType = documentType;
            this.Description = description;
            this.GroupType = groupType;
            this.ModuleType = moduleType;
            this.FilePath = filePath;
            this.DisplayOrder = displayOrder;
            // The list is stored by reference, so later changes to the caller's list show up here.
            // If the argument is left out, the property stays null rather than becoming an empty
            // list.
            this.EmailAttachmentIDs = emailAttachmentIDs;
        }
        [JsonProperty(PropertyName = "ClientID")]
        public string ClientID { get; set; }
        [JsonProperty(PropertyName = "DocumentID")]
        public string DocumentID { get; set; }
        [JsonProperty(PropertyName = "CreatedDate")]
        public DateTime? CreatedDate { get; set; }
        [JsonProperty(PropertyName = "DocumentType")]
        public string DocumentType { get; set; }
        [JsonProperty(PropertyName = "Description")]
        public string Description { get; set; }
        [JsonProperty(PropertyName = "GroupType")]
        public string GroupType { get; set; }
        [JsonProperty(PropertyName = "ModuleType")]
        public string ModuleType { get; set; }
        [JsonProperty(PropertyName = "FilePath")]
        public string FilePath { get; set; }
        /// <summary>
        /// DisplayOrder is int?, so sorting code must decide where documents with a null order
        /// fall.
        /// </summary>
        [JsonProperty(PropertyName = "DisplayOrder")]
        public int? DisplayOrder { get; set; }
        /// <summary>
        /// When reading JSON, Json.NET supplies a List&lt;long?&gt; for this IList&lt;long?&gt;,
        /// and each element may itself be null.
        /// </summary>
        [JsonProperty(PropertyName = "EmailAttachmentIDs")]
        public IList<long?> EmailAttachmentIDs { get; set; }
    }
}
