using System;
using Newtonsoft.Json;

namespace TelteNex.Models
{
    /// <summary>
    /// Header row for a job. Each task is identified by JobNumber together with TaskNumber, both
    /// nullable ints.
    /// </summary>
    public class JobDetailsModel
    {
        /// <summary>
        /// Initializes a new instance of the JobDetailsModel class.
        /// </summary>
        public JobDetailsModel() { }

        /// <summary>
        /// Initializes a new instance of the JobDetailsModel class.
        /// </summary>
        public JobDetailsModel(int? jobNumber = default(int?), int? taskNumber = default(int?), DateTime? createdDate = default(DateTime?), DateTime? updatedDate = default(DateTime?), string description = default(string), string statusCode = default(string), string statusDescription = default(string), string pLAccountName = default(string), string priorityDescription = default(string), string orderNo = default(string))
        {
            // The constructor copies its arguments as they are. A JSON number that is not a whole
            // number or is out of Int32 range makes deserialization of these ints throw.
            JobNumber = jobNumber;
            TaskNumber = taskNumber;
            // Dates are read according to Json.NET's date settings, which are not changed here.
            // The Kind they come back with depends on whether the JSON text carries an offset.
            CreatedDate = createdDate;
            UpdatedDate = updatedDate;
            Description = description;
            // StatusCode and StatusDescription are stored separately from each other, and nothing
            // here checks that they agree.
            StatusCode = statusCode;
            StatusDescription = statusDescription;
            PLAccountName = pLAccountName;
            PriorityDescription = priorityDescription;
            OrderNo = orderNo;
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
        /// Gets or sets createdDate value.
        /// </summary>
        [JsonProperty(PropertyName = "CreatedDate")]
        public DateTime? CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets updatedDate value.
        /// </summary>
        [JsonProperty(PropertyName = "UpdatedDate")]
        public DateTime? UpdatedDate { get; set; }

        /// <summary>
        /// Gets or sets description value.
        /// </summary>
        [JsonProperty(PropertyName = "Description")]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets statusCode value.
        /// </summary>
        [JsonProperty(PropertyName = "StatusCode")]
        public string StatusCode { get; set; }

        /// <summary>
        /// Gets or sets statusDescription value.
        /// </summary>
        [JsonProperty(PropertyName = "StatusDescription")]
        public string StatusDescription { get; set; }

        /// <summary>
        /// Gets or sets pLAccountName value.
        /// </summary>
        [JsonProperty(PropertyName = "PLAccountName")]
        public string PLAccountName { get; set; }

        /// <summary>
        /// Gets or sets priorityDescription value.
        /// </summary>
        [JsonProperty(PropertyName = "PriorityDescription")]
        public string PriorityDescription { get; set; }

        /// <summary>
        /// Gets or sets orderNo value.
        /// </summary>
        [JsonProperty(PropertyName = "OrderNo")]
        public string OrderNo { get; set; }

    }
}
