using Newtonsoft.Json;
using System;

namespace TelteNex.Models
{
    /// <summary>
    /// Summary row for one job in a list. JobNo is a double, not an integer.
    /// </summary>
    public class WebJobsModel
    {
        /// <summary>
        /// Used by the JSON deserializer before it sets the properties.
        /// </summary>
        public WebJobsModel()
        {
        }

        /// <summary>
        /// Optional arguments default to null; pass them by name, because many adjacent ones are
        /// strings.
        /// </summary>
        public WebJobsModel(double? jobNo = null, string priority = null, int? task = null, string order = null, string jobType = null, string status = null, string development = null, DateTime? jobsDate = null, string pLAccountPhone = null, bool? jobCompleted = null, string developmentName = null, string developmentNo = null, string propertyName = null, string gDID = null, string displayDevFormat = null, string companyName = null, string companyID = null, bool? finished = null, bool? opened = null)
        {
            // A job number as a double can show a fractional part when turned into a string.
            JobNo = jobNo;
            Priority = priority;
            // Task is an int? property named like the System.Threading.Tasks type; that namespace
            // is not imported in this file.
            Task = task;
            Order = order;
            JobType = jobType;
            Status = status;
            Development = development;
            JobsDate = jobsDate;
            PLAccountPhone = pLAccountPhone;
            JobCompleted = jobCompleted;
            DevelopmentName = developmentName;
            DevelopmentNo = developmentNo;
            PropertyName = propertyName;
            // The JSON field is "gDID" with a lower-case g, unlike the other field names here.
            GDID = gDID;
            DisplayDevFormat = displayDevFormat;
            CompanyName = companyName;
            CompanyID = companyID;
            // Finished and JobCompleted are two separate nullable flags, and nothing here keeps
            // them in step.
            Finished = finished;
            // Opened is nullable, so null must be handled separately from false.
            Opened = opened;
        }

        /// <summary>
        /// Gets or sets the job no.
        /// </summary>
        /// <value>The job no.</value>
        [JsonProperty(PropertyName = "JobNo")]
        public double? JobNo { get; set; }
        /// <summary>
        /// Gets or sets the priority.
        /// </summary>
        /// <value>The priority.</value>
        [JsonProperty(PropertyName = "Priority")]
        public string Priority { get; set; }
        /// <summary>
        /// Gets or sets the task.
        /// </summary>
        /// <value>The task.</value>
        [JsonProperty(PropertyName = "Task")]
        public int? Task { get; set; }
        /// <summary>
        /// Gets or sets the order.
        /// </summary>
        /// <value>The order.</value>
        [JsonProperty(PropertyName = "Order")]
        public string Order { get; set; }
        /// <summary>
        /// Gets or sets the type of the job.
        /// </summary>
        /// <value>The type of the job.</value>
        [JsonProperty(PropertyName = "JobType")]
        public string JobType { get; set; }
        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>The status.</value>
        [JsonProperty(PropertyName = "Status")]
        public string Status { get; set; }
        /// <summary>
        /// Gets or sets the development.
        /// </summary>
        /// <value>The development.</value>
        [JsonProperty(PropertyName = "Development")]
        public string Development { get; set; }
        /// <summary>
        /// Gets or sets the jobs date.
        /// </summary>
        /// <value>The jobs date.</value>
        [JsonProperty(PropertyName = "JobsDate")]
        public DateTime? JobsDate { get; set; }
        /// <summary>
        /// Gets or sets the pl account phone.
        /// </summary>
        /// <value>The pl account phone.</value>
        [JsonProperty(PropertyName = "PLAccountPhone")]
        public string PLAccountPhone { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="WebJobsModel"/> job completed.
        /// </summary>
        /// <value><c>true</c> if job completed; otherwise, <c>false</c>.</value>
        [JsonProperty(PropertyName = "JobCompleted")]
        public bool? JobCompleted { get; set; }
        /// <summary>
        /// Gets or sets the name of the develop.
        /// </summary>
        /// <value>The name of the develop.</value>
        [JsonProperty(PropertyName = "DevelopmentName")]
        public string DevelopmentName { get; set; }
        /// <summary>
        /// Gets or sets the develop no.
        /// </summary>
        /// <value>The develop no.</value>
        [JsonProperty(PropertyName = "DevelopmentNo")]
        public string DevelopmentNo { get; set; }
        /// <summary>
        /// Gets or sets the name of the property.
        /// </summary>
        /// <value>The name of the property.</value>
        [JsonProperty(PropertyName = "PropertyName")]
        public string PropertyName { get; set; }
        /// <summary>
        /// Gets or sets the gdid.
        /// </summary>
        /// <value>The gdid.</value>
        [JsonProperty(PropertyName = "gDID")]
        public string GDID { get; set; }
        /// <summary>
        /// Gets or sets the display develop format.
        /// </summary>
        /// <value>The display develop format.</value>
        [JsonProperty(PropertyName = "DisplayDevFormat")]
        public string DisplayDevFormat { get; set; }
        /// <summary>
        /// Gets or sets the name of the company.
        /// </summary>
        /// <value>The name of the company.</value>
        [JsonProperty(PropertyName = "CompanyName")]
        public string CompanyName { get; set; }
        /// <summary>
        /// Gets or sets the company identifier.
        /// </summary>
        /// <value>The company identifier.</value>
        [JsonProperty(PropertyName = "CompanyID")]
        public string CompanyID { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="WebJobsModel"/> finished.
        /// </summary>
        /// <value><c>true</c> if finished; otherwise, <c>false</c>.</value>
        [JsonProperty(PropertyName = "Finished")]
        public bool? Finished { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="WebJobsModel"/> opened.
        /// </summary>
        /// <value><c>true</c> if opened; otherwise, <c>false</c>.</value>
        [JsonProperty(PropertyName = "Opened")]
        public bool? Opened { get; set; }
    }
}
