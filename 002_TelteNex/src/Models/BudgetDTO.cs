/*
 * Holds one budget's fields as a data object that Newtonsoft.Json maps to and from JSON, with each
 * JSON key fixed by an attribute. Values arrive either through the parameterless constructor,
 * which the serializer uses before it sets properties one by one, or through the all-optional
 * constructor in code. Nothing here checks or derives any value, so StartDate, EndDate, Year and
 * the two amounts can disagree without error.
 */
using System;

namespace TelteNex.Models
{
    public class BudgetDTO
    {
        /// <summary>
        /// Initializes a new instance of the BudgetDTO class.
        /// </summary>
        public BudgetDTO() { }

        /// <summary>
        /// Initializes a new instance of the BudgetDTO class.
        /// </summary>
        public BudgetDTO(int? budgetID = default(int?), int? year = default(int?), System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), bool? locked = default(bool?), string developmentID = default(string), System.DateTime? createdDate = default(System.DateTime?), System.DateTime? updatedDate = default(System.DateTime?), string createdUser = default(string), string updatedUser = default(string), double? amount = default(double?), double? apportionedAmount = default(double?))
        {
            // Arguments are assigned in declaration order. Every parameter defaults to null, so
            // new BudgetDTO(year: 2024) leaves the other eleven properties null. Adding a
            // parameter anywhere but the end shifts every positional caller.
            BudgetID = budgetID;
            Year = year;
            StartDate = startDate;
            EndDate = endDate;
            Locked = locked;
            DevelopmentID = developmentID;
            CreatedDate = createdDate;
            UpdatedDate = updatedDate;
            CreatedUser = createdUser;
            UpdatedUser = updatedUser;
            Amount = amount;
            ApportionedAmount = apportionedAmount;
        }

        /// <summary>
        /// The PropertyName strings, not the C# names, set the JSON keys. Renaming a property
        /// therefore leaves the wire format unchanged, but editing a PropertyName changes the
        /// contract.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "BudgetID")]
        public int? BudgetID { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "Year")]
        public int? Year { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "StartDate")]
        public System.DateTime? StartDate { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "EndDate")]
        public System.DateTime? EndDate { get; set; }

        /// <summary>
        /// Locked is three-state: absent or null JSON gives null, which differs from false, and a
        /// test such as Locked == true treats null as not locked.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "Locked")]
        public bool? Locked { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "DevelopmentID")]
        public string DevelopmentID { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "CreatedDate")]
        public System.DateTime? CreatedDate { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "UpdatedDate")]
        public System.DateTime? UpdatedDate { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "CreatedUser")]
        public string CreatedUser { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "UpdatedUser")]
        public string UpdatedUser { get; set; }

        /// <summary>
        /// Amount and ApportionedAmount are binary doubles, so sums of decimal money values can
        /// carry small rounding errors; compare them with a tolerance rather than ==.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "Amount")]
        public double? Amount { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "ApportionedAmount")]
        public double? ApportionedAmount { get; set; }

    }
}
