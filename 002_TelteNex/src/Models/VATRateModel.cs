using Newtonsoft.Json;
using System;

namespace TelteNex.Models
{
    /// <summary>
    /// One VAT rate row. The JSON field names keep their type-letter prefixes (g, i, s, b, d) and
    /// two use underscores, so each attribute must match the service exactly.
    /// </summary>
    public class VATRateModel
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json during deserialization.
        /// </summary>
        public VATRateModel()
        {
        }

        /// <summary>
        /// Optional arguments in the same order as the properties; anything omitted, including the
        /// rate and the default flag, stays null rather than zero or false.
        /// </summary>
        public VATRateModel(string gVCID = null, string iVCode = null, string sVCodeDesc = null, double? iRatePercentage = null, bool? bVATDefault = null, DateTime? dCreatedDate = null, DateTime? dUpdatedDate = null, string gCreatedUser = null, string gUpdatedUser = null, string chargeNCodeId = null, string paymentNCodeId = null, int? comboOrder = null)
        {
            GVCID = gVCID;
            IVCode = iVCode;
            SVCodeDesc = sVCodeDesc;
            // IRatePercentage is a double, and the "i" prefix in its name does not make it an
            // integer.
            IRatePercentage = iRatePercentage;
            BVATDefault = bVATDefault;
            DCreatedDate = dCreatedDate;
            DUpdatedDate = dUpdatedDate;
            GCreatedUser = gCreatedUser;
            GUpdatedUser = gUpdatedUser;
            // Assigned to the property whose JSON field is "Charge_NCode_Id"; the underscores
            // exist only on the wire side.
            ChargeNCodeId = chargeNCodeId;
            PaymentNCodeId = paymentNCodeId;
            // ComboOrder is nullable, so code that sorts on it has to decide where null values go.
            ComboOrder = comboOrder;
        }

        /// <summary>
        /// Gets or sets the g vcid.
        /// </summary>
        /// <value>The g vcid.</value>
        [JsonProperty(PropertyName = "gVCID")]
        public string GVCID { get; set; }
        /// <summary>
        /// Gets or sets the ivcode.
        /// </summary>
        /// <value>The ivcode.</value>
        [JsonProperty(PropertyName = "iVCode")]
        public string IVCode { get; set; }
        /// <summary>
        /// Gets or sets the s VC code desc.
        /// </summary>
        /// <value>The s VC code desc.</value>
        [JsonProperty(PropertyName = "sVCodeDesc")]
        public string SVCodeDesc { get; set; }
        /// <summary>
        /// Gets or sets the irate percentage.
        /// </summary>
        /// <value>The irate percentage.</value>
        [JsonProperty(PropertyName = "iRatePercentage")]
        public double? IRatePercentage { get; set; }
        /// <summary>
        /// Gets or sets the b VAT default.
        /// </summary>
        /// <value>The b VAT default.</value>
        [JsonProperty(PropertyName = "bVATDefault")]
        public bool? BVATDefault { get; set; }
        /// <summary>
        /// Gets or sets the d created date.
        /// </summary>
        /// <value>The d created date.</value>
        [JsonProperty(PropertyName = "dCreatedDate")]
        public DateTime? DCreatedDate { get; set; }
        /// <summary>
        /// Gets or sets the d updated date.
        /// </summary>
        /// <value>The d updated date.</value>
        [JsonProperty(PropertyName = "dUpdatedDate")]
        public DateTime? DUpdatedDate { get; set; }
        /// <summary>
        /// Gets or sets the g created user.
        /// </summary>
        /// <value>The g created user.</value>
        [JsonProperty(PropertyName = "gCreatedUser")]
        public string GCreatedUser { get; set; }
        /// <summary>
        /// Gets or sets the g updated user.
        /// </summary>
        /// <value>The g updated user.</value>
        [JsonProperty(PropertyName = "gUpdatedUser")]
        public string GUpdatedUser { get; set; }
        /// <summary>
        /// Gets or sets the charge n code identifier.
        /// </summary>
        /// <value>The charge n code identifier.</value>
        [JsonProperty(PropertyName = "Charge_NCode_Id")]
        public string ChargeNCodeId { get; set; }
        /// <summary>
        /// Gets or sets the payment n code identifier.
        /// </summary>
        /// <value>The payment n code identifier.</value>
        [JsonProperty(PropertyName = "Payment_NCode_Id")]
        public string PaymentNCodeId { get; set; }
        /// <summary>
        /// Gets or sets the combo order.
        /// </summary>
        /// <value>The combo order.</value>
        [JsonProperty(PropertyName = "ComboOrder")]
        public int? ComboOrder { get; set; }
    }
}
