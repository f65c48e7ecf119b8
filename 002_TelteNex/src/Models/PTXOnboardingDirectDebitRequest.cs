/*
 * Carries one person's details and their direct-debit collection settings as a JSON payload
 * through Json.NET. Every member is an auto-property whose JsonProperty name matches its C# name,
 * so the names on the wire stay fixed even if a property is renamed in code. Value-type fields are
 * nullable, so a field left unset stays null instead of becoming 0, false or DateTime.MinValue. No
 * member checks or derives anything, and values pass through exactly as given.
 */
using Newtonsoft.Json;
using System;

namespace TelteNex.Models
{
    public class PTXOnboardingDirectDebitRequest
    {

        /// <summary>
        /// Json.NET creates instances through this constructor when deserializing and then fills
        /// each property by its JSON name. A call of new PTXOnboardingDirectDebitRequest() with no
        /// arguments also binds here, not to the overload whose parameters are all optional.
        /// </summary>
        public PTXOnboardingDirectDebitRequest() { }

        /// <summary>
        /// Copies each argument into the property of the same name and does nothing else. Every
        /// parameter defaults to null, so a caller can pass only named arguments such as firstName:
        /// and email: and leave the rest null.
        /// </summary>
        public PTXOnboardingDirectDebitRequest(string title = default(string), string firstName = default(string), string middleName = default(string), string lastName = default(string), string email = default(string), string mobile = default(string), string currentPostcode = default(string), string debtorReference = default(string), string collectionDay = default(string), double? eAE = default(double?), DateTime? nextCollection = default(DateTime?), bool? useMinimumBalance = default(bool?), double? minimumBalance = default(double?), double? currentBalance = default(double?), double? normalMonthlyPayment = default(double?), double? nextThreeMonthsPayment = default(double?), int? missedPayments = default(int?), double? balanceToClear = default(double?), DateTime? nextQuarterlyCollection = default(DateTime?), string quarterlyCollectionMonths = default(string), bool? useSpecificQuarterlyDirectDebitPaymentMonths = default(bool?), bool? collectOutstandingBalanceASAP = default(bool?))
        {
            Title = title;
            FirstName = firstName;
            MiddleName = middleName;
            LastName = lastName;
            Email = email;
            Mobile = mobile;
            CurrentPostcode = currentPostcode;
            DebtorReference = debtorReference;
            CollectionDay = collectionDay;
            EAE = eAE;
            NextCollection = nextCollection;
            UseMinimumBalance = useMinimumBalance;
            MinimumBalance = minimumBalance;
            CurrentBalance = currentBalance;
            NormalMonthlyPayment = normalMonthlyPayment;
            NextThreeMonthsPayment = nextThreeMonthsPayment;
            MissedPayments = missedPayments;
            BalanceToClear = balanceToClear;
            NextQuarterlyCollection = nextQuarterlyCollection;
            QuarterlyCollectionMonths = quarterlyCollectionMonths;
            UseSpecificQuarterlyDirectDebitPaymentMonths = useSpecificQuarterlyDirectDebitPaymentMonths;
            CollectOutstandingBalanceASAP = collectOutstandingBalanceASAP;
        }

        [JsonProperty(PropertyName = "Title")]
        public string Title { get; set; }

        [JsonProperty(PropertyName = "FirstName")]
        public string FirstName { get; set; }

        [JsonProperty(PropertyName = "MiddleName")]
        public string MiddleName { get; set; }

        [JsonProperty(PropertyName = "LastName")]
        public string LastName { get; set; }

        [JsonProperty(PropertyName = "Email")]
        public string Email { get; set; }

        [JsonProperty(PropertyName = "Mobile")]
        public string Mobile { get; set; }

        [JsonProperty(PropertyName = "CurrentPostcode")]
        public string CurrentPostcode { get; set; }

        [JsonProperty(PropertyName = "DebtorReference")]
        public string DebtorReference { get; set; }

        /// <summary>
        /// Held as free text, and nothing here checks that it names a valid day.
        /// </summary>
        [JsonProperty(PropertyName = "CollectionDay")]
        public string CollectionDay { get; set; }

        /// <summary>
        /// Nullable like every numeric field here, so null means not supplied and is distinct from
        /// 0.
        /// </summary>
        [JsonProperty(PropertyName = "EAE")]
        public double? EAE { get; set; }

        [JsonProperty(PropertyName = "NextCollection")]
        public DateTime? NextCollection { get; set; }

        /// <summary>
        /// This flag and MinimumBalance are independent properties, and nothing in this class ties
        /// one to the other, so either can be set without the other.
        /// </summary>
        [JsonProperty(PropertyName = "UseMinimumBalance")]
        public bool? UseMinimumBalance { get; set; }

        [JsonProperty(PropertyName = "MinimumBalance")]
        public double? MinimumBalance { get; set; }

        [JsonProperty(PropertyName = "CurrentBalance")]
        public double? CurrentBalance { get; set; }

        [JsonProperty(PropertyName = "NormalMonthlyPayment")]
        public double? NormalMonthlyPayment { get; set; }

        [JsonProperty(PropertyName = "NextThreeMonthsPayment")]
        public double? NextThreeMonthsPayment { get; set; }

        /// <summary>
        /// A count held as int?, unlike the money-style fields around it, which are double?.
        /// </summary>
        [JsonProperty(PropertyName = "MissedPayments")]
        public int? MissedPayments { get; set; }

        [JsonProperty(PropertyName = "BalanceToClear")]
        public double? BalanceToClear { get; set; }

        [JsonProperty(PropertyName = "NextQuarterlyCollection")]
        public DateTime? NextQuarterlyCollection { get; set; }

        /// <summary>
        /// Free-form string whose format is not parsed here;
        /// UseSpecificQuarterlyDirectDebitPaymentMonths sits beside it as a separate nullable flag.
        /// </summary>
        [JsonProperty(PropertyName = "QuarterlyCollectionMonths")]
        public string QuarterlyCollectionMonths { get; set; }

        [JsonProperty(PropertyName = "UseSpecificQuarterlyDirectDebitPaymentMonths")]
        public bool? UseSpecificQuarterlyDirectDebitPaymentMonths { get; set; }

        /// <summary>
        /// Three-state like the other bool? fields: null, when the value is not sent, is not the
        /// same as false.
        /// </summary>
        [JsonProperty(PropertyName = "CollectOutstandingBalanceASAP")]
        public bool? CollectOutstandingBalanceASAP { get; set; }
    }
}
