using System;
using Newtonsoft.Json;

namespace TelteNex.Models
{
    /// <summary>
    /// An entry in a job's document list. Each entry carries a reference to the file (DocumentID,
    /// DocumentMemberID, FilePath) and never the file's content.
    /// </summary>
    public class JobDocumentsModel
    {
        /// <summary>
        /// Initializes a new instance of the JobDocumentsModel class.
        /// </summary>
        public JobDocumentsModel() { }

        /// <summary>
        /// Initializes a new instance of the JobDocumentsModel class.
        /// </summary>
        public JobDocumentsModel(int? jobNumber = default(int?), int? taskNumber = default(int?), string documentID = default(string), string documentMemberID = default(string), DateTime? createdDate = default(DateTime?), string description = default(string), string filePath = default(string))
        {
            // The constructor copies its arguments as they are. JobNumber and TaskNumber follow
            // the same nullable-int pairing as JobDetailsModel.
            JobNumber = jobNumber;
            TaskNumber = taskNumber;
            DocumentID = documentID;
            DocumentMemberID = documentMemberID;
            CreatedDate = createdDate;
            // FilePath is kept as the service sends it, and the client neither checks it nor
            // resolves it.
            Description = description;
            FilePath = filePath;
        }

        /// <summary>
        /// Gets or sets jobNumber value.
        /// </summary>
        [JsonProperty(PropertyName = "JobNumber")]
        public int? JobNumber { get; set; }

        /// <summary>
        /// Gets or sets taskNumber value.
        /// </summary>
        [JsonProperty(PropertyName = "TaskNumber")]
        public int? TaskNumber { get; set; }

        /// <summary>
        /// Gets or sets documentID value.
        /// </summary>
        [JsonProperty(PropertyName = "DocumentID")]
        public string DocumentID { get; set; }

        /// <summary>
        /// Gets or sets documentMemberID value.
        /// </summary>
        [JsonProperty(PropertyName = "DocumentMemberID")]
        public string DocumentMemberID { get; set; }

        /// <summary>
        /// Gets or sets createdDate value.
        /// </summary>
        [JsonProperty(PropertyName = "CreatedDate")]
        public DateTime? CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets description value.
        /// </summary>
        [JsonProperty(PropertyName = "Description")]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets filePath value.
        /// </summary>
        [JsonProperty(PropertyName = "FilePath")]
        public string FilePath { get; set; }

    }
}
