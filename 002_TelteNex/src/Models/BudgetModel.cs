/*
 * Represents one budget line as a JSON-mapped data object: a header with its id and narrative,
 * plus four amounts. The class only stores values. Difference is a separate settable field that is
 * never computed from the other amounts here, so whoever fills it must keep it consistent.
 */
namespace TelteNex.Models
{
    public class BudgetModel
    {
        /// <summary>
        /// Initializes a new instance of the BudgetModel class.
        /// </summary>
        public BudgetModel() { }

        /// <summary>
        /// Initializes a new instance of the BudgetModel class.
        /// </summary>
        public BudgetModel(int? budgetID = default(int?), string header = default(string), int? headerID = default(int?), string headerNarrative = default(string), double? annualBudget = default(double?), double? budgetToDate = default(double?), double? actualToDate = default(double?), double? difference = default(double?))
        {
            // All eight arguments default to null, so any omitted one leaves its property null
            // rather than zero.
            BudgetID = budgetID;
            Header = header;
            HeaderID = headerID;
            HeaderNarrative = headerNarrative;
            AnnualBudget = annualBudget;
            BudgetToDate = budgetToDate;
            ActualToDate = actualToDate;
            Difference = difference;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "BudgetID")]
        public int? BudgetID { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "Header")]
        public string Header { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "HeaderID")]
        public int? HeaderID { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "HeaderNarrative")]
        public string HeaderNarrative { get; set; }

        /// <summary>
        /// The four amounts are nullable doubles, so a missing JSON value stays null instead of 0.
        /// Arithmetic with a null operand gives null: AnnualBudget 1200 minus a null ActualToDate
        /// is null, not 1200.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "AnnualBudget")]
        public double? AnnualBudget { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "BudgetToDate")]
        public double? BudgetToDate { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "ActualToDate")]
        public double? ActualToDate { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "Difference")]
        public double? Difference { get; set; }

    }
}
