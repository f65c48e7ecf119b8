/*
 * Holds a year's budget totals as a JSON-mapped data object, keyed by Year with its StartDate and
 * EndDate. It stores values only. Nothing ties the dates to Year or checks that StartDate comes
 * before EndDate, and Difference is kept as given rather than derived from the other amounts.
 */
using System;

namespace TelteNex.Models
{
    public class BudgetSummary
    {
        /// <summary>
        /// Initializes a new instance of the BudgetSummary class.
        /// </summary>
        public BudgetSummary() { }

        /// <summary>
        /// Initializes a new instance of the BudgetSummary class.
        /// </summary>
        public BudgetSummary(int? year = default(int?), System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), double? budgetAmount = default(double?), double? budgetYearToDate = default(double?), double? actualYearToDate = default(double?), double? difference = default(double?))
        {
            // Each argument defaults to null, so a call with named arguments may set any subset.
            Year = year;
            StartDate = startDate;
            EndDate = endDate;
            BudgetAmount = budgetAmount;
            BudgetYearToDate = budgetYearToDate;
            ActualYearToDate = actualYearToDate;
            Difference = difference;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "Year")]
        public int? Year { get; set; }

        /// <summary>
        /// DateTime? carries no offset, and the Kind a JSON date string gets depends on the
        /// serializer settings in use, so comparisons of dates from different sources must account
        /// for that.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "StartDate")]
        public System.DateTime? StartDate { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "EndDate")]
        public System.DateTime? EndDate { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "BudgetAmount")]
        public double? BudgetAmount { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "BudgetYearToDate")]
        public double? BudgetYearToDate { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "ActualYearToDate")]
        public double? ActualYearToDate { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "Difference")]
        public double? Difference { get; set; }

    }
}
