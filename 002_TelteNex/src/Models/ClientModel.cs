/*
 * Holds the full record of one client as a JSON-mapped data object: identity and contact details,
 * property and development links, tenancy dates, invoicing and document flags, credit-control and
 * debt-recovery state, and three balances. The class only stores what it is given. It has no
 * computed members, no validation and no links between fields, so Balance, FloatBalance and
 * DisputedBalance are set independently and an ExitDate before EntryDate is accepted. Every member
 * uses its C# name as its JSON key except InternalProperty.
 */
using System;

namespace TelteNex.Models
{
    public class ClientModel
    {
        /// <summary>
        /// Initializes a new instance of the ClientModel class.
        /// </summary>
        public ClientModel() { }

        /// <summary>
        /// Initializes a new instance of the ClientModel class.
        /// </summary>
        public ClientModel(string clientID = default(string), string accountNumber = default(string), string clientName = default(string), string colloquialName = default(string), string description = default(string), string address = default(string), string postCode = default(string), string email = default(string), bool? emailedInvoices = default(bool?), string propertyID = default(string), string developmentID = default(string), System.DateTime? entryDate = default(System.DateTime?), System.DateTime? exitDate = default(System.DateTime?), string garageSpace = default(string), System.DateTime? insuranceDateOfAdvisement = default(System.DateTime?), System.DateTime? ownerSellingGracePeriod = default(System.DateTime?), bool? introPackSent = default(bool?), bool? deleted = default(bool?), System.DateTime? floatRepaymentDate = default(System.DateTime?), bool? isFloatRepaid = default(bool?), bool? isApportionmentCharged = default(bool?), string note = default(string), System.DateTime? lastInvoiceDate = default(System.DateTime?), System.DateTime? creditControlStatusDate = default(System.DateTime?), System.DateTime? finalNoticeDate = default(System.DateTime?), double? noticeOfIntendedActionAmountDue = default(double?), bool? isInDebtRecovery = default(bool?), double? debtRecoveryAmount = default(double?), double? debtRecoveryAmountDue = default(double?), bool? isHandoverDeleted = default(bool?), bool? isEmailedDocuments = default(bool?), System.DateTime? lastBudgetInvoiceDate = default(System.DateTime?), string alternativeAccountNumber = default(string), bool? internalProperty = default(bool?), bool? excludeFromAdminFee = default(bool?), System.DateTime? lastLateFeeChargeDate = default(System.DateTime?), double? balance = default(double?), double? floatBalance = default(double?), double? disputedBalance = default(double?), int? creditControlStatusID = default(int?), string phoneNumber = default(string), string paymentType = default(string))
        {
            // The constructor takes 42 optional parameters in the same order as these assignments.
            // Inserting one in the middle silently shifts every positional call after it; named
            // arguments avoid that.
            ClientID = clientID;
            AccountNumber = accountNumber;
            ClientName = clientName;
            ColloquialName = colloquialName;
            Description = description;
            Address = address;
            PostCode = postCode;
            Email = email;
            // EmailedInvoices, IsEmailedDocuments and the other bool? flags are three-state. Null
            // from missing JSON differs from false, and a test such as EmailedInvoices == true
            // treats null as false.
            EmailedInvoices = emailedInvoices;
            PropertyID = propertyID;
            DevelopmentID = developmentID;
            EntryDate = entryDate;
            ExitDate = exitDate;
            GarageSpace = garageSpace;
            InsuranceDateOfAdvisement = insuranceDateOfAdvisement;
            OwnerSellingGracePeriod = ownerSellingGracePeriod;
            IntroPackSent = introPackSent;
            // Deleted is only a flag and setting it removes nothing, so any code that filters
            // clients has to test it, including deciding what null means.
            Deleted = deleted;
            // FloatRepaymentDate and IsFloatRepaid are separate values. A repaid flag with no
            // date, or a date with the flag false, is possible and is not reconciled here.
            FloatRepaymentDate = floatRepaymentDate;
            IsFloatRepaid = isFloatRepaid;
            IsApportionmentCharged = isApportionmentCharged;
            Note = note;
            LastInvoiceDate = lastInvoiceDate;
            CreditControlStatusDate = creditControlStatusDate;
            FinalNoticeDate = finalNoticeDate;
            // These amounts are nullable doubles stored apart from IsInDebtRecovery, so amounts
            // may be present while the flag is false or null.
            NoticeOfIntendedActionAmountDue = noticeOfIntendedActionAmountDue;
            IsInDebtRecovery = isInDebtRecovery;
            DebtRecoveryAmount = debtRecoveryAmount;
            DebtRecoveryAmountDue = debtRecoveryAmountDue;
            IsHandoverDeleted = isHandoverDeleted;
            IsEmailedDocuments = isEmailedDocuments;
            LastBudgetInvoiceDate = lastBudgetInvoiceDate;
            AlternativeAccountNumber = alternativeAccountNumber;
            InternalProperty = internalProperty;
            ExcludeFromAdminFee = excludeFromAdminFee;
            LastLateFeeChargeDate = lastLateFeeChargeDate;
            // Balance, FloatBalance and DisputedBalance are assigned as given; no total or
            // relation among them is computed.
            Balance = balance;
            FloatBalance = floatBalance;
            DisputedBalance = disputedBalance;
            CreditControlStatusID = creditControlStatusID;
            PhoneNumber = phoneNumber;
            PaymentType = paymentType;
        }

        /// <summary>
        /// ClientID is a string, as is the ClientID of ClientMemoSummary and ClientPaymentSummary,
        /// so records of those types are matched to a client by string comparison.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "ClientID")]
        public string ClientID { get; set; }

        /// <summary>
        /// AccountNumber and AlternativeAccountNumber are both plain strings with no format check,
        /// and a lookup has to choose which one to use.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "AccountNumber")]
        public string AccountNumber { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "ClientName")]
        public string ClientName { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "ColloquialName")]
        public string ColloquialName { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "Description")]
        public string Description { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "Address")]
        public string Address { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "PostCode")]
        public string PostCode { get; set; }

        /// <summary>
        /// Email and PhoneNumber are unvalidated strings, so an empty or malformed value passes
        /// through serialization unchanged.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "Email")]
        public string Email { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "EmailedInvoices")]
        public bool? EmailedInvoices { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "PropertyID")]
        public string PropertyID { get; set; }

        /// <summary>
        /// DevelopmentID is a string, as is BudgetDTO.DevelopmentID, so a client can be matched to
        /// budget records by this key.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "DevelopmentID")]
        public string DevelopmentID { get; set; }

        /// <summary>
        /// EntryDate and ExitDate are nullable, so a missing ExitDate shows as null, and no
        /// ordering between the two dates is enforced.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "EntryDate")]
        public System.DateTime? EntryDate { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "ExitDate")]
        public System.DateTime? ExitDate { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "GarageSpace")]
        public string GarageSpace { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "InsuranceDateOfAdvisement")]
        public System.DateTime? InsuranceDateOfAdvisement { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "OwnerSellingGracePeriod")]
        public System.DateTime? OwnerSellingGracePeriod { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "IntroPackSent")]
        public bool? IntroPackSent { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "Deleted")]
        public bool? Deleted { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "FloatRepaymentDate")]
        public System.DateTime? FloatRepaymentDate { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "IsFloatRepaid")]
        public bool? IsFloatRepaid { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "IsApportionmentCharged")]
        public bool? IsApportionmentCharged { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "Note")]
        public string Note { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "LastInvoiceDate")]
        public System.DateTime? LastInvoiceDate { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "CreditControlStatusDate")]
        public System.DateTime? CreditControlStatusDate { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "FinalNoticeDate")]
        public System.DateTime? FinalNoticeDate { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "NoticeOfIntendedActionAmountDue")]
        public double? NoticeOfIntendedActionAmountDue { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "IsInDebtRecovery")]
        public bool? IsInDebtRecovery { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "DebtRecoveryAmount")]
        public double? DebtRecoveryAmount { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "DebtRecoveryAmountDue")]
        public double? DebtRecoveryAmountDue { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "IsHandoverDeleted")]
        public bool? IsHandoverDeleted { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "IsEmailedDocuments")]
        public bool? IsEmailedDocuments { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "LastBudgetInvoiceDate")]
        public System.DateTime? LastBudgetInvoiceDate { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "AlternativeAccountNumber")]
        public string AlternativeAccountNumber { get; set; }

        /// <summary>
        /// This is the only ClientModel property whose JSON key, Internal, differs from its C#
        /// name. Incoming and outgoing JSON must use Internal, and changing this PropertyName
        /// breaks reading and writing of the field.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "Internal")]
        public bool? InternalProperty { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "ExcludeFromAdminFee")]
        public bool? ExcludeFromAdminFee { get; set; }

        /// <summary>
        /// LastLateFeeChargeDate, LastInvoiceDate and LastBudgetInvoiceDate are plain stored
        /// values; nothing here updates them when charges or invoices are made.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "LastLateFeeChargeDate")]
        public System.DateTime? LastLateFeeChargeDate { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "Balance")]
        public double? Balance { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "FloatBalance")]
        public double? FloatBalance { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "DisputedBalance")]
        public double? DisputedBalance { get; set; }

        /// <summary>
        /// CreditControlStatusID is a nullable int kept separately from CreditControlStatusDate, so
        /// a status can exist without a date and a date without a status.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "CreditControlStatusID")]
        public int? CreditControlStatusID { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "PhoneNumber")]
        public string PhoneNumber { get; set; }

        /// <summary>
        /// PaymentType is free text, not an enum, so comparisons against it depend on exact
        /// spelling and case.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "PaymentType")]
        public string PaymentType { get; set; }

    }
}
