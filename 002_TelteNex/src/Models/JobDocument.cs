using Newtonsoft.Json;

namespace TelteNex.Models
{
    /// <summary>
    /// A file attached to a job. It can be linked to a single comment through JobCommentID.
    /// </summary>
    public class JobDocument
    {
        /// <summary>
        /// Initializes a new instance of the JobDocument class.
        /// </summary>
        public JobDocument() { }

        /// <summary>
        /// Initializes a new instance of the JobDocument class.
        /// </summary>
        public JobDocument(string jobID = default(string), long? contentLength = default(long?), string contentType = default(string), string fileName = default(string), int? jobCommentID = default(int?), string data = default(string))
        {
            // The constructor copies its arguments as they are. ContentLength is not checked
            // against the length of Data, and ContentType is not checked against FileName.
            JobID = jobID;
            // ContentLength is a long, so sizes above 2 GB can be held, although Data is held in
            // memory as a single string.
            ContentLength = contentLength;
            ContentType = contentType;
            FileName = fileName;
            // When JobCommentID is null, the document has no link to a comment.
            JobCommentID = jobCommentID;
            Data = data;
        }

        /// <summary>
        /// Gets or sets jobID value.
        /// </summary>
        [JsonProperty(PropertyName = "JobID")]
        public string JobID { get; set; }

        /// <summary>
        /// Gets or sets contentLength value.
        /// </summary>
        [JsonProperty(PropertyName = "ContentLength")]
        public long? ContentLength { get; set; }

        /// <summary>
        /// Gets or sets contentType value.
        /// </summary>
        [JsonProperty(PropertyName = "ContentType")]
        public string ContentType { get; set; }

        /// <summary>
        /// Gets or sets fileName value.
        /// </summary>
        [JsonProperty(PropertyName = "FileName")]
        public string FileName { get; set; }

        /// <summary>
        /// Gets or sets jobCommentID value.
        /// </summary>
        [JsonProperty(PropertyName = "JobCommentID")]
        public int? JobCommentID { get; set; }

        /// <summary>
        /// Gets or sets data value.
        /// </summary>
        [JsonProperty(PropertyName = "Data")]
        public string Data { get; set; }

    }
}
