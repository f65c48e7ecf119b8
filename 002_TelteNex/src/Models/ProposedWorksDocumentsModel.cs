/*
 * Links one document to a proposed works item for JSON transfer. It pairs the works ID and number
 * with document IDs, a creation date, a description and a file path, each under its JSON field of
 * the same name.
 */
using Newtonsoft.Json;
using System;

namespace TelteNex.Models
{
    public class ProposedWorksDocumentsModel
    {

        public ProposedWorksDocumentsModel() { }

        /// <summary>
        /// Copies each argument straight into its property, so any omitted argument leaves that
        /// property null.
        /// </summary>
        public ProposedWorksDocumentsModel(string proposedWorksID = default(string), int? proposedWorksNo = default(int?), string documentID = default(string), string documentMemberID = default(string), DateTime? createdDate = default(DateTime?), string description = default(string), string filePath = default(string))
        {
            ProposedWorksID = proposedWorksID;
            ProposedWorksNo = proposedWorksNo;
            DocumentID = documentID;
            DocumentMemberID = documentMemberID;
            CreatedDate = createdDate;
            Description = description;
            FilePath = filePath;
        }

        [JsonProperty(PropertyName = "ProposedWorksID")]
        public string ProposedWorksID { get; set; }

        /// <summary>
        /// An int? number held beside the string ProposedWorksID; this class does not relate the
        /// two.
        /// </summary>
        [JsonProperty(PropertyName = "ProposedWorksNo")]
        public int? ProposedWorksNo { get; set; }

        [JsonProperty(PropertyName = "DocumentID")]
        public string DocumentID { get; set; }

        [JsonProperty(PropertyName = "DocumentMemberID")]
        public string DocumentMemberID { get; set; }

        [JsonProperty(PropertyName = "CreatedDate")]
        public DateTime? CreatedDate { get; set; }

        [JsonProperty(PropertyName = "Description")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "FilePath")]
        public string FilePath { get; set; }
    }
}
