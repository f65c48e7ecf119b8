using Newtonsoft.Json;
using System;

namespace TelteNex.ContractorAPI.Models
{
    /// <summary>
    /// view model for UserAccounts
    /// </summary>
    public class UserAccountModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UserAccountModel" /> class.
        /// </summary>
        public UserAccountModel() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserAccountModel" /> class.
        /// </summary>
        /// <param name="userAccountID">The UserAccount&#39;s unique ID.</param>
        /// <param name="password">The users password.</param>
        /// <param name="firstName">The users first name.</param>
        /// <param name="lastName">The users last name. (required).</param>
        /// <param name="userName">The users friendly username (required).</param>
        /// <param name="contractorID">The ID of the Contractor Company the user is linked to. (required).</param>
        /// <param name="emailAddress">The users email address (required).</param>
        /// <param name="telephoneNo">The contact phone number (required).</param>
        /// <param name="createdBy">The name of the user who created this UserAccount (required).</param>
        /// <param name="createdDate">The date this UserAccount was created (required).</param>  
        /// <param name = "updatedBy" >The name of the user who last updated this UserAccount</param>
        /// <param name = "updatedDate" >The date this UserAccount was last updated</param>  
        /// <param name = "isDeleted" >True if this UserAccount is no longer active</param>  
        /// <param name = "verificationCode" >A unique email verification code</param>  
        /// <param name = "isVerified" >Has the User completed the email verification process</param>  
        /// <param name = "directDebitCreated" >Has the user created a Direct Debit Customer</param>  
        /// <param name = "paidUpUntil" >The date the user is paid up until (from the billing system)</param>  
        /// <param name = "nextPayment" >The fee that will be charged each month on the billing management day for the next 12 months</param>  
        /// <param name = "isAdmin" >True if the User is an administrator</param>  
        /// <param name = "isFinancial" >True if the user is to be charged for the financial package</param>  
        /// <param name = "adminVerified" >True if the user has been verified by an admin.</param>  
        /// <param name = "isDeactivated" >True if the user has been deactivated by a finance admin.</param>  
        /// <param name = "refreshTime" >The seconds between page refreshes</param>  
        /// <param name = "companyVerificationCode" >The verification code for the PMCompany if the user is not an Admin</param>  
        /// <param name="contractorModel">Contractor imported if required.</param>  
        public UserAccountModel(string userAccountID = default(string), string password = default(string), string firstName = default(string), string lastName = default(string), string userName = default(string), string contractorID = default(string), string emailAddress = default(string), string telephoneNo = default(string), string createdBy = default(string), DateTime? createdDate = default(DateTime?), string updatedBy = default(string), DateTime? updatedDate = default(DateTime?), bool? isDeleted = default(bool?), string verificationCode = default(string), bool? isVerified = default(bool?), DateTime? directDebitCreated = default(DateTime?), DateTime? paidUpUntil = default(DateTime?), double? nextPayment = default(double?), bool? isAdmin = default(bool?), bool? isFinancial = default(bool?), bool? adminVerified = default(bool?), bool? isDeactivated = default(bool?), int? refreshTime = default(int?), string companyVerificationCode = default(string), ContractorModel contractorModel = default(ContractorModel))
        {
            // Nothing here enforces the fields the parameter notes mark as required; a missing one
            // only shows up on the server.
            this.UserAccountID = userAccountID;
            this.Password = password;
            this.FirstName = firstName;
            this.LastName = lastName;
            this.UserName = userName;
            this.ContractorID = contractorID;
            this.EmailAddress = emailAddress;
            this.TelephoneNo = telephoneNo;
            this.CreatedBy = createdBy;
            // All dates are nullable; null means unset, and for PaidUpUntil it means no paid-up
            // date is known.
            this.CreatedDate = createdDate;
            this.UpdatedBy = updatedBy;
            this.UpdatedDate = updatedDate;
            this.IsDeleted = isDeleted;
            this.VerificationCode = verificationCode;
            this.IsVerified = isVerified;
            // DirectDebitCreated is a date rather than a flag; a non-null value marks when the
            // direct debit customer was created.
            this.DirectDebitCreated = directDebitCreated;
            this.PaidUpUntil = paidUpUntil;
            // NextPayment is a double, so fee amounts can carry binary rounding; format or round
            // the value before showing it.
            this.NextPayment = nextPayment;
            this.IsAdmin = isAdmin;
            this.IsFinancial = isFinancial;
            this.AdminVerified = adminVerified;
            this.IsDeactivated = isDeactivated;
            // RefreshTime is in seconds; for example, 30 means the page refreshes every 30
            // seconds. Null leaves the choice to the caller.
            this.RefreshTime = refreshTime;
            this.CompanyVerificationCode = companyVerificationCode;
            // ContractorModel is only filled when a contractor is imported with the account, so it
            // may be null.
            this.ContractorModel = contractorModel;
        }

        /// <summary>
        /// Gets or Sets UserAccountID
        /// </summary>
        [JsonProperty(PropertyName = "UserAccountID")]
        public string UserAccountID { get; set; }

        /// <summary>
        /// Gets or Sets Password
        /// </summary>
        [JsonProperty(PropertyName = "Password")]
        public string Password { get; set; }

        /// <summary>
        /// Gets or Sets FirstName
        /// </summary>
        [JsonProperty(PropertyName = "FirstName")]
        public string FirstName { get; set; }

        /// <summary>
        /// Gets or Sets LastName
        /// </summary>
        [JsonProperty(PropertyName = "LastName")]
        public string LastName { get; set; }

        /// <summary>
        /// Gets or Sets UserName
        /// </summary>
        [JsonProperty(PropertyName = "UserName")]
        public string UserName { get; set; }

        /// <summary>
        /// Gets or Sets ContractorID
        /// </summary>
        [JsonProperty(PropertyName = "ContractorID")]
        public string ContractorID { get; set; }

        /// <summary>
        /// Gets or Sets EmailAddress
        /// </summary>
        [JsonProperty(PropertyName = "EmailAddress")]
        public string EmailAddress { get; set; }

        /// <summary>
        /// Gets or Sets TelephoneNo
        /// </summary>
        [JsonProperty(PropertyName = "TelephoneNo")]
        public string TelephoneNo { get; set; }

        /// <summary>
        /// Gets or Sets CreatedBy
        /// </summary>
        [JsonProperty(PropertyName = "CreatedBy")]
        public string CreatedBy { get; set; }

        /// <summary>
        /// Gets or Sets CreatedDate
        /// </summary>
        [JsonProperty(PropertyName = "CreatedDate")]
        public DateTime? CreatedDate { get; set; }

        /// <summary>
        /// Gets or Sets UpdatedBy
        /// </summary>
        [JsonProperty(PropertyName = "UpdatedBy")]
        public string UpdatedBy { get; set; }

        /// <summary>
        /// Gets or Sets UpdatedDate
        /// </summary>
        [JsonProperty(PropertyName = "UpdatedDate")]
        public DateTime? UpdatedDate { get; set; }

        /// <summary>
        /// Gets or Sets IsDeleted
        /// </summary>
        [JsonProperty(PropertyName = "IsDeleted")]
        public bool? IsDeleted { get; set; }

        /// <summary>
        /// Gets or Sets VerificationCode
        /// </summary>
        [JsonProperty(PropertyName = "VerificationCode")]
        public string VerificationCode { get; set; }

        /// <summary>
        /// Gets or Sets IsVerified
        /// </summary>
        [JsonProperty(PropertyName = "IsVerified")]
        public bool? IsVerified { get; set; }

        /// <summary>
        /// Gets or Sets DirectDebitCreated
        /// </summary>
        [JsonProperty(PropertyName = "DirectDebitCreated")]
        public DateTime? DirectDebitCreated { get; set; }

        /// <summary>
        /// Gets or Sets PaidUpUntil
        /// </summary>
        [JsonProperty(PropertyName = "PaidUpUntil")]
        public DateTime? PaidUpUntil { get; set; }

        /// <summary>
        /// Gets or Sets NextPayment
        /// </summary>
        [JsonProperty(PropertyName = "NextPayment")]
        public double? NextPayment { get; set; }

        /// <summary>
        /// Gets or Sets IsAdmin
        /// </summary>
        [JsonProperty(PropertyName = "IsAdmin")]
        public bool? IsAdmin { get; set; }

        /// <summary>
        /// Gets or Sets IsFinancial
        /// </summary>
        [JsonProperty(PropertyName = "IsFinancial")]
        public bool? IsFinancial { get; set; }

        /// <summary>
        /// Gets or Sets AdminVerified
        /// </summary>
        [JsonProperty(PropertyName = "AdminVerified")]
        public bool? AdminVerified { get; set; }

        /// <summary>
        /// Gets or Sets IsDeactivated
        /// </summary>
        [JsonProperty(PropertyName = "IsDeactivated")]
        public bool? IsDeactivated { get; set; }

        /// <summary>
        /// Gets or Sets RefreshTime
        /// </summary>
        [JsonProperty(PropertyName = "RefreshTime")]
        public int? RefreshTime { get; set; }

        /// <summary>
        /// Gets or Sets CompanyVerificationCode
        /// </summary>
        [JsonProperty(PropertyName = "CompanyVerificationCode")]
        public string CompanyVerificationCode { get; set; }

        /// <summary>
        /// Gets or Sets Contractor Model
        /// </summary>
        [JsonProperty(PropertyName = "ContractorModel")]
        public ContractorModel ContractorModel { get; set; }
    }
}
