namespace TelteNex.Models
{
    /// <summary>
    /// Attachment record exchanged with the web service; every property is nullable, so a field
    /// missing from the JSON stays null rather than failing deserialization.
    /// </summary>
    public class AttachmentSummary
    {
        /// <summary>
        /// Initializes a new instance of the AttachmentSummary class.
        /// </summary>
        public AttachmentSummary() { }

        /// <summary>
        /// Initializes a new instance of the AttachmentSummary class.
        /// </summary>
        public AttachmentSummary(long? attachmentID = default(long?), string name = default(string), string filePath = default(string))
        {
            AttachmentID = attachmentID;
            Name = name;
            FilePath = filePath;
        }

        /// <summary>
        /// The JSON names must match the service exactly; renaming a property is safe only while
        /// this attribute keeps the wire name.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "AttachmentID")]
        public long? AttachmentID { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "Name")]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "FilePath")]
        public string FilePath { get; set; }

    }
}
