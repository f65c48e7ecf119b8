namespace TelteNex.Models
{
    /// <summary>
    /// Current balance and float balance for one account, both nullable so a field the service
    /// omits comes through as null rather than zero.
    /// </summary>
    public class ClientBalanceSummary
    {
        /// <summary>
        /// Initializes a new instance of the ClientBalanceSummary class.
        /// </summary>
        public ClientBalanceSummary() { }

        /// <summary>
        /// Initializes a new instance of the ClientBalanceSummary class.
        /// </summary>
        public ClientBalanceSummary(double? balanceAmount = default(double?), double? floatAmount = default(double?))
        {
            BalanceAmount = balanceAmount;
            FloatAmount = floatAmount;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "BalanceAmount")]
        public double? BalanceAmount { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "FloatAmount")]
        public double? FloatAmount { get; set; }

    }
}
