/*
 * Holds a client's DD settings as a JSON-mapped data object: the amount, whether it varies, the
 * payment period, a normal monthly payment and a switchover date. All values are stored as given,
 * with no checks.
 */
using System;

namespace TelteNex.Models
{
    public class ClientDDDetails
    {
        /// <summary>
        /// Initializes a new instance of the ClientDDDetails class.
        /// </summary>
        public ClientDDDetails() { }

        /// <summary>
        /// Initializes a new instance of the ClientDDDetails class.
        /// </summary>
        public ClientDDDetails(double? dDAmount = default(double?), bool? dDVariable = default(bool?), string dDPaymentPeriod = default(string), double? normalMonthlyPayment = default(double?), System.DateTime? paymentSwitchoverDate = default(System.DateTime?))
        {
            // Every argument defaults to null, and a null DDVariable is distinct from false.
            DDAmount = dDAmount;
            DDVariable = dDVariable;
            DDPaymentPeriod = dDPaymentPeriod;
            NormalMonthlyPayment = normalMonthlyPayment;
            PaymentSwitchoverDate = paymentSwitchoverDate;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "DDAmount")]
        public double? DDAmount { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "DDVariable")]
        public bool? DDVariable { get; set; }

        /// <summary>
        /// DDPaymentPeriod is free text. It is not validated or linked to any frequency record in
        /// this class.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "DDPaymentPeriod")]
        public string DDPaymentPeriod { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "NormalMonthlyPayment")]
        public double? NormalMonthlyPayment { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "PaymentSwitchoverDate")]
        public System.DateTime? PaymentSwitchoverDate { get; set; }

    }
}
