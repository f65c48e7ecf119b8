using Newtonsoft.Json;
using System;

namespace TelteNex.Models
{
    /// <summary>
    /// Full detail for one job. It nests a WebJobsModel that may be null, and every value-type
    /// field is nullable.
    /// </summary>
    public class WebJobDetailsModel
    {
        /// <summary>
        /// Parameterless constructor used by the JSON deserializer.
        /// </summary>
        public WebJobDetailsModel()
        {
        }

        /// <summary>
        /// Arguments are optional and default to null. Because so many neighbouring ones are
        /// strings or DateTime?, pass them by name so values cannot be swapped unnoticed.
        /// </summary>
        public WebJobDetailsModel(DateTime? jobDate = null, DateTime? jobTime = null, string clientID = null, string clientAccountNo = null, string telephoneNo = null, string allocatedUser = null, string blockNo = null, string nextUser = null, bool? action = null, string stage1Desc = null, double? targetAmount = null, string contractorID = null, string contractorName = null, string colloquialName = null, string pLComments = null, int? confirmTypeID = null, string confirmTypeName = null, string email = null, string stage2Desc = null, string apportionment = null, DateTime? arrivalTime = null, DateTime? arrivalDate = null, DateTime? completedTime = null, DateTime? completedDate = null, string stage3Desc = null, WebJobsModel webJobsModel = null, int? stageNo = null, string estimateRequestID = null, bool? finished = null)
        {
            // Date and time arrive as separate DateTime? values (JobDate and JobTime, and likewise
            // for arrival and completion); each can be null on its own.
            JobDate = jobDate;
            JobTime = jobTime;
            ClientID = clientID;
            ClientAccountNo = clientAccountNo;
            TelephoneNo = telephoneNo;
            AllocatedUser = allocatedUser;
            BlockNo = blockNo;
            NextUser = nextUser;
            // Action is a nullable bool; null is a separate state from false.
            Action = action;
            Stage1Desc = stage1Desc;
            // TargetAmount is a double, so comparisons on it can be affected by floating-point
            // rounding.
            TargetAmount = targetAmount;
            ContractorID = contractorID;
            ContractorName = contractorName;
            ColloquialName = colloquialName;
            PLComments = pLComments;
            ConfirmTypeID = confirmTypeID;
            ConfirmTypeName = confirmTypeName;
            Email = email;
            Stage2Desc = stage2Desc;
            Apportionment = apportionment;
            ArrivalTime = arrivalTime;
            ArrivalDate = arrivalDate;
            CompletedTime = completedTime;
            CompletedDate = completedDate;
            Stage3Desc = stage3Desc;
            // This stores the reference that was passed in; the nested job record is not copied.
            WebJobsModel = webJobsModel;
            // StageNo is nullable, and nothing here checks it against the three stage description
            // fields.
            StageNo = stageNo;
            EstimateRequestID = estimateRequestID;
            // Finished here is separate from the Finished flag on the nested WebJobsModel, and
            // nothing here keeps the two in step.
            Finished = finished;
        }

        /// <summary>
        /// Gets or sets the date of the job.
        /// </summary>
        /// <value>The date of the job.</value>
        [JsonProperty(PropertyName = "JobDate")]
        public DateTime? JobDate { get; set; }
        /// <summary>
        /// Gets or sets the job time.
        /// </summary>
        /// <value>The job time.</value>
        [JsonProperty(PropertyName = "JobTime")]
        public DateTime? JobTime { get; set; }
        /// <summary>
        /// Gets or sets the client identifier.
        /// </summary>
        /// <value>The client identifier.</value>
        [JsonProperty(PropertyName = "ClientID")]
        public string ClientID { get; set; }
        /// <summary>
        /// Gets or sets the client account no.
        /// </summary>
        /// <value>The client account no.</value>
        [JsonProperty(PropertyName = "ClientAccountNo")]
        public string ClientAccountNo { get; set; }
        /// <summary>
        /// Gets or sets the telephone no.
        /// </summary>
        /// <value>The telephone no.</value>
        [JsonProperty(PropertyName = "TelephoneNo")]
        public string TelephoneNo { get; set; }
        /// <summary>
        /// Gets or sets the allocated user.
        /// </summary>
        /// <value>The allocated user.</value>
        [JsonProperty(PropertyName = "AllocatedUser")]
        public string AllocatedUser { get; set; }
        /// <summary>
        /// Gets or sets the block no.
        /// </summary>
        /// <value>The block no.</value>
        [JsonProperty(PropertyName = "BlockNo")]
        public string BlockNo { get; set; }
        /// <summary>
        /// Gets or sets the next user.
        /// </summary>
        /// <value>The next user.</value>
        [JsonProperty(PropertyName = "NextUser")]
        public string NextUser { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="WebJobDetailsModel"/> action.
        /// </summary>
        /// <value><c>true</c> if action; otherwise, <c>false</c>.</value>
        [JsonProperty(PropertyName = "Action")]
        public bool? Action { get; set; }
        /// <summary>
        /// Gets or sets the stage1 desc.
        /// </summary>
        /// <value>The stage1 desc.</value>
        [JsonProperty(PropertyName = "Stage1Desc")]
        public string Stage1Desc { get; set; }
        /// <summary>
        /// Gets or sets the target amount.
        /// </summary>
        /// <value>The target amount.</value>
        [JsonProperty(PropertyName = "TargetAmount")]
        public double? TargetAmount { get; set; }
        /// <summary>
        /// Gets or sets the contractor identifier.
        /// </summary>
        /// <value>The contractor identifier.</value>
        [JsonProperty(PropertyName = "ContractorID")]
        public string ContractorID { get; set; }
        /// <summary>
        /// Gets or sets the name of the contractor.
        /// </summary>
        /// <value>The name of the contractor.</value>
        [JsonProperty(PropertyName = "ContractorName")]
        public string ContractorName { get; set; }
        /// <summary>
        /// Gets or sets the name of the colloquial.
        /// </summary>
        /// <value>The name of the colloquial.</value>
        [JsonProperty(PropertyName = "ColloquialName")]
        public string ColloquialName { get; set; }
        /// <summary>
        /// Gets or sets the pl comments.
        /// </summary>
        /// <value>The pl comments.</value>
        [JsonProperty(PropertyName = "PLComments")]
        public string PLComments { get; set; }
        /// <summary>
        /// Gets or sets the confirm type identifier.
        /// </summary>
        /// <value>The confirm type identifier.</value>
        [JsonProperty(PropertyName = "ConfirmTypeID")]
        public int? ConfirmTypeID { get; set; }
        /// <summary>
        /// Gets or sets the name of the confirm type.
        /// </summary>
        /// <value>The name of the confirm type.</value>
        [JsonProperty(PropertyName = "ConfirmTypeName")]
        public string ConfirmTypeName { get; set; }
        /// <summary>
        /// Gets or sets the email.
        /// </summary>
        /// <value>The email.</value>
        [JsonProperty(PropertyName = "Email")]
        public string Email { get; set; }
        /// <summary>
        /// Gets or sets the stage2 desc.
        /// </summary>
        /// <value>The stage2 desc.</value>
        [JsonProperty(PropertyName = "Stage2Desc")]
        public string Stage2Desc { get; set; }
        /// <summary>
        /// Gets or sets the apportionment.
        /// </summary>
        /// <value>The apportionment.</value>
        [JsonProperty(PropertyName = "Apportionment")]
        public string Apportionment { get; set; }
        /// <summary>
        /// Gets or sets the arrival time.
        /// </summary>
        /// <value>The arrival time.</value>
        [JsonProperty(PropertyName = "ArrivalTime")]
        public DateTime? ArrivalTime { get; set; }
        /// <summary>
        /// Gets or sets the arrival date.
        /// </summary>
        /// <value>The arrival date.</value>
        [JsonProperty(PropertyName = "ArrivalDate")]
        public DateTime? ArrivalDate { get; set; }
        /// <summary>
        /// Gets or sets the completed time.
        /// </summary>
        /// <value>The completed time.</value>
        [JsonProperty(PropertyName = "CompletedTime")]
        public DateTime? CompletedTime { get; set; }
        /// <summary>
        /// Gets or sets the completed date.
        /// </summary>
        /// <value>The completed date.</value>
        [JsonProperty(PropertyName = "CompletedDate")]
        public DateTime? CompletedDate { get; set; }
        /// <summary>
        /// Gets or sets the stage3 desc.
        /// </summary>
        /// <value>The stage3 desc.</value>
        [JsonProperty(PropertyName = "Stage3Desc")]
        public string Stage3Desc { get; set; }
        /// <summary>
        /// Gets or sets the web jobs model.
        /// </summary>
        /// <value>The web jobs model.</value>
        [JsonProperty(PropertyName = "WebJobsModel")]
        public WebJobsModel WebJobsModel { get; set; }
        /// <summary>
        /// Gets or sets the stage no.
        /// </summary>
        /// <value>The stage no.</value>
        [JsonProperty(PropertyName = "StageNo")]
        public int? StageNo { get; set; }
        /// <summary>
        /// Gets or sets the estimate request identifier.
        /// </summary>
        /// <value>The estimate request identifier.</value>
        [JsonProperty(PropertyName = "EstimateRequestID")]
        public string EstimateRequestID { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="WebJobDetailsModel"/> finished.
        /// </summary>
        /// <value><c>true</c> if finished; otherwise, <c>false</c>.</value>
        [JsonProperty(PropertyName = "Finished")]
        public bool? Finished { get; set; }
    }
}
