using Newtonsoft.Json;
using System;

namespace TelteNex.Models
{
    /// <summary>
    /// One estimate request with its quote details. Every value type is nullable, so a missing
    /// field stays null on deserialization.
    /// </summary>
    public class WebEstimatesModel
    {
        /// <summary>
        /// Used by Newtonsoft.Json before it sets the properties by their JSON field names.
        /// </summary>
        public WebEstimatesModel(){}

        /// <summary>
        /// Long optional argument list; pass values by name, because the many string arguments in a
        /// row would still compile if swapped by position.
        /// </summary>
        public WebEstimatesModel(string eRID = null, int? eRTID = null, string eRTName = null, int? eRSID = null, string eRSName = null, long? refNo = null, string request = null, DateTime? createdDate = null, string createdBy = null, DateTime? updatedDate = null, string updatedBy = null, string updatedByName = null, string devID = null, string devName = null, string devAddress = null, string inspectorID = null, string companyName = null, int? eRQSID = null, string quoteStatusName = null, string estimateName = null, string jobType = null, DateTime? expiryDate = null, string companyID = null, string eRQID = null, string pAIID = null, string contact = null, string email = null, string address = null, string postCode = null, double? amount = null, long? duration = null, bool? contactByEmail = null, DateTime? qCreatedDate = null, string qCreatedBy = null, DateTime? qUpdatedDate = null, string qUpdatedBy = null, DateTime? updatedDateContractor = null, string updatedByContractor = null, bool? opened = null)
        {
            ERID = eRID;
            ERTID = eRTID;
            ERTName = eRTName;
            ERSID = eRSID;
            ERSName = eRSName;
            // RefNo is a long, while the ERTID, ERSID and ERQSID codes are int, so the ranges
            // differ.
            RefNo = refNo;
            Request = request;
            CreatedDate = createdDate;
            CreatedBy = createdBy;
            UpdatedDate = updatedDate;
            UpdatedBy = updatedBy;
            UpdatedByName = updatedByName;
            DevID = devID;
            DevName = devName;
            DevAddress = devAddress;
            InspectorID = inspectorID;
            CompanyName = companyName;
            // ERQSID is an int code, while ERQID further down is a string; the two must not be
            // confused.
            ERQSID = eRQSID;
            QuoteStatusName = quoteStatusName;
            EstimateName = estimateName;
            JobType = jobType;
            ExpiryDate = expiryDate;
            CompanyID = companyID;
            ERQID = eRQID;
            PAIID = pAIID;
            Contact = contact;
            Email = email;
            Address = address;
            PostCode = postCode;
            // Amount is a double, so arithmetic on it is binary floating point.
            Amount = amount;
            // Duration is a long with no unit shown here.
            Duration = duration;
            ContactByEmail = contactByEmail;
            // The JSON fields for the four q-prefixed properties start lower-case; the attributes
            // keep that casing.
            QCreatedDate = qCreatedDate;
            QCreatedBy = qCreatedBy;
            QUpdatedDate = qUpdatedDate;
            QUpdatedBy = qUpdatedBy;
            // The contractor-side update is kept apart from UpdatedDate and UpdatedBy, so the two
            // can differ.
            UpdatedDateContractor = updatedDateContractor;
            UpdatedByContractor = updatedByContractor;
            // Opened is a nullable bool, so null must be handled separately from false.
            Opened = opened;
        }

        /// <summary>
        /// Gets or sets the ER id.
        /// </summary>
        /// <value>The ER id.</value>
        [JsonProperty(PropertyName = "ERID")]
        public string ERID { get; set; }

        /// <summary>
        /// Gets or sets the ER ti identifier.
        /// </summary>
        /// <value>The ER ti identifier.</value>
        [JsonProperty(PropertyName = "ERTID")]
        public int? ERTID { get; set; }

        /// <summary>
        /// Gets or sets the name of the ER t.
        /// </summary>
        /// <value>The name of the ER t.</value>
        [JsonProperty(PropertyName = "ERTName")]
        public string ERTName { get; set; }

        /// <summary>
        /// Gets or sets the ER s identifier.
        /// </summary>
        /// <value>The ER s identifier.</value>
        [JsonProperty(PropertyName = "ERSID")]
        public int? ERSID { get; set; }

        /// <summary>
        /// Gets or sets the name of the ERS.
        /// </summary>
        /// <value>The name of the ERS.</value>
        [JsonProperty(PropertyName = "ERSName")]
        public string ERSName { get; set; }

        /// <summary>
        /// Gets or sets the reference no.
        /// </summary>
        /// <value>The reference no.</value>
        [JsonProperty(PropertyName = "RefNo")]
        public long? RefNo { get; set; }

        /// <summary>
        /// Gets or sets the request.
        /// </summary>
        /// <value>The request.</value>
        [JsonProperty(PropertyName = "Request")]
        public string Request { get; set; }

        /// <summary>
        /// Gets or sets the date of the created.
        /// </summary>
        /// <value>The date of the created.</value>
        [JsonProperty(PropertyName = "CreatedDate")]
        public DateTime? CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets the created by.
        /// </summary>
        /// <value>The created by.</value>
        [JsonProperty(PropertyName = "CreatedBy")]
        public string CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets the date of the updated.
        /// </summary>
        /// <value>The date of the updated.</value>
        [JsonProperty(PropertyName = "UpdatedDate")]
        public DateTime? UpdatedDate { get; set; }

        /// <summary>
        /// Gets or sets the updated by.
        /// </summary>
        /// <value>The updated by.</value>
        [JsonProperty(PropertyName = "UpdatedBy")]
        public string UpdatedBy { get; set; }

        /// <summary>
        /// Gets or sets the name of the updated by.
        /// </summary>
        /// <value>The name of the updated by.</value>
        [JsonProperty(PropertyName = "UpdatedByName")]
        public string UpdatedByName { get; set; }

        /// <summary>
        /// Gets or sets the dev id.
        /// </summary>
        /// <value>The dev id.</value>
        [JsonProperty(PropertyName = "DevID")]
        public string DevID { get; set; }

        /// <summary>
        /// Gets or sets the name of the dev.
        /// </summary>
        /// <value>The name of the dev.</value>
        [JsonProperty(PropertyName = "DevName")]
        public string DevName { get; set; }

        /// <summary>
        /// Gets or sets the dev address.
        /// </summary>
        /// <value>The dev address.</value>
        [JsonProperty(PropertyName = "DevAddress")]
        public string DevAddress { get; set; }

        /// <summary>
        /// Gets or sets the inspector id.
        /// </summary>
        /// <value>The inspector id.</value>
        [JsonProperty(PropertyName = "InspectorID")]
        public string InspectorID { get; set; }

        /// <summary>
        /// Gets or sets the name of the company.
        /// </summary>
        /// <value>The name of the company.</value>
        [JsonProperty(PropertyName = "CompanyName")]
        public string CompanyName { get; set; }

        /// <summary>
        /// Gets or sets the ER qs identifier.
        /// </summary>
        /// <value>The ER qs identifier.</value>
        [JsonProperty(PropertyName = "ERQSID")]
        public int? ERQSID { get; set; }

        /// <summary>
        /// Gets or sets the name of the quote status.
        /// </summary>
        /// <value>The name of the quote status.</value>
        [JsonProperty(PropertyName = "QuoteStatusName")]
        public string QuoteStatusName { get; set; }

        /// <summary>
        /// Gets or sets the name of the estimate.
        /// </summary>
        /// <value>The name of the estimate.</value>
        [JsonProperty(PropertyName = "EstimateName")]
        public string EstimateName { get; set; }

        /// <summary>
        /// Gets or sets the type of the job.
        /// </summary>
        /// <value>The type of the job.</value>
        [JsonProperty(PropertyName = "JobType")]
        public string JobType { get; set; }

        /// <summary>
        /// Gets or sets the expiry date.
        /// </summary>
        /// <value>The expiry date.</value>
        [JsonProperty(PropertyName = "ExpiryDate")]
        public DateTime? ExpiryDate { get; set; }

        /// <summary>
        /// Gets or sets the company identifier.
        /// </summary>
        /// <value>The company identifier.</value>
        [JsonProperty(PropertyName = "CompanyID")]
        public string CompanyID { get; set; }

        /// <summary>
        /// Gets or sets the er qid.
        /// </summary>
        /// <value>The er qid.</value>
        [JsonProperty(PropertyName = "ERQID")]
        public string ERQID { get; set; }

        /// <summary>
        /// Gets or sets the pai identifier.
        /// </summary>
        /// <value>The pai identifier.</value>
        [JsonProperty(PropertyName = "PAIID")]
        public string PAIID { get; set; }

        /// <summary>
        /// Gets or sets the contact.
        /// </summary>
        /// <value>The contact.</value>
        [JsonProperty(PropertyName = "Contact")]
        public string Contact { get; set; }

        /// <summary>
        /// Gets or sets the email.
        /// </summary>
        /// <value>The email.</value>
        [JsonProperty(PropertyName = "Email")]
        public string Email { get; set; }

        /// <summary>
        /// Gets or sets the address.
        /// </summary>
        /// <value>The address.</value>
        [JsonProperty(PropertyName = "Address")]
        public string Address { get; set; }

        /// <summary>
        /// Gets or sets the post code.
        /// </summary>
        /// <value>The post code.</value>
        [JsonProperty(PropertyName = "PostCode")]
        public string PostCode { get; set; }

        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>The amount.</value>
        [JsonProperty(PropertyName = "Amount")]
        public double? Amount { get; set; }

        /// <summary>
        /// Gets or sets the duration.
        /// </summary>
        /// <value>The duration.</value>
        [JsonProperty(PropertyName = "Duration")]
        public long? Duration { get; set; }

        /// <summary>
        /// Gets or sets the contact by email.
        /// </summary>
        /// <value>The contact by email.</value>
        [JsonProperty(PropertyName = "ContactByEmail")]
        public bool? ContactByEmail { get; set; }

        /// <summary>
        /// Gets or sets the date of the q created.
        /// </summary>
        /// <value>The date of the q created.</value>
        [JsonProperty(PropertyName = "qCreatedDate")]
        public DateTime? QCreatedDate { get; set; }

        /// <summary>
        /// Gets or sets the q created by.
        /// </summary>
        /// <value>The q created by.</value>
        [JsonProperty(PropertyName = "qCreatedBy")]
        public string QCreatedBy { get; set; }

        /// <summary>
        /// Gets or sets the date of the q updated.
        /// </summary>
        /// <value>The date of the q updated.</value>
        [JsonProperty(PropertyName = "qUpdatedDate")]
        public DateTime? QUpdatedDate { get; set; }

        /// <summary>
        /// Gets or sets the q updated by.
        /// </summary>
        /// <value>The q updated by.</value>
        [JsonProperty(PropertyName = "qUpdatedBy")]
        public string QUpdatedBy { get; set; }

        /// <summary>
        /// Gets or sets the date of the updated contractor.
        /// </summary>
        /// <value>The date of the updated contractor.</value>
        [JsonProperty(PropertyName = "UpdatedDateContractor")]
        public DateTime? UpdatedDateContractor { get; set; }

        /// <summary>
        /// Gets or sets the updated by contractor.
        /// </summary>
        /// <value>The updated by contractor.</value>
        [JsonProperty(PropertyName = "UpdatedByContractor")]
        public string UpdatedByContractor { get; set; }

        /// <summary>
        /// Gets or sets the opened.
        /// </summary>
        /// <value>The opened.</value>
        [JsonProperty(PropertyName = "Opened")]
        public bool? Opened { get; set; }
    }
}
