/*
 * Holds one quote header: identifiers, amounts, a replaced flag and a duration split into days,
 * hours and minutes, each a nullable property mapped to a same-named JSON key. GeneratedQuoteModel
 * nests it beside its GenQuoteItem lines, which point back through the matching QuoteID.
 */
namespace TelteNex.ContractorAPI.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;

    public partial class GenQuote
    {
        /// <summary>
        /// Initializes a new instance of the GenQuote class.
        /// </summary>
        public GenQuote() { }
  
        /// <summary>
        /// Initializes a new instance of the GenQuote class.
        /// </summary>
        public GenQuote(string quoteID = default(string), string contractorID = default(string), string companyID = default(string), string estimateRequestID = default(string), System.DateTime? createdDate = default(System.DateTime?), string referenceNo = default(string), double? goodsValue = default(double?), double? vATAmount = default(double?), double? total = default(double?), bool? replaced = default(bool?), int? days = default(int?), int? hours = default(int?), int? minutes = default(int?))
        {
            QuoteID = quoteID;
            ContractorID = contractorID;
            CompanyID = companyID;
            // Unlike GenInvoice, the quote carries an EstimateRequestID string and has no order ID
            // or invoice period.
            EstimateRequestID = estimateRequestID;
            CreatedDate = createdDate;
            // The reference is keyed ReferenceNo here but Reference on GenInvoice, so the two
            // types do not share that JSON field.
            ReferenceNo = referenceNo;
            // As on GenInvoice, Total is stored alongside GoodsValue and VATAmount rather than
            // derived from them.
            GoodsValue = goodsValue;
            VATAmount = vATAmount;
            Total = total;
            Replaced = replaced;
            // Days, Hours and Minutes are three independent int? values with no carrying between
            // them: Hours = 30 stays 30 rather than becoming Days + 1 and Hours = 6, and any of
            // them may be null.
            Days = days;
            Hours = hours;
            Minutes = minutes;
        }

        [JsonProperty(PropertyName = "QuoteID")]
        public string QuoteID { get; set; }

        [JsonProperty(PropertyName = "ContractorID")]
        public string ContractorID { get; set; }

        [JsonProperty(PropertyName = "CompanyID")]
        public string CompanyID { get; set; }

        [JsonProperty(PropertyName = "EstimateRequestID")]
        public string EstimateRequestID { get; set; }

        [JsonProperty(PropertyName = "CreatedDate")]
        public System.DateTime? CreatedDate { get; set; }

        [JsonProperty(PropertyName = "ReferenceNo")]
        public string ReferenceNo { get; set; }

        [JsonProperty(PropertyName = "GoodsValue")]
        public double? GoodsValue { get; set; }

        [JsonProperty(PropertyName = "VATAmount")]
        public double? VATAmount { get; set; }

        [JsonProperty(PropertyName = "Total")]
        public double? Total { get; set; }

        [JsonProperty(PropertyName = "Replaced")]
        public bool? Replaced { get; set; }

        [JsonProperty(PropertyName = "Days")]
        public int? Days { get; set; }

        [JsonProperty(PropertyName = "Hours")]
        public int? Hours { get; set; }

        [JsonProperty(PropertyName = "Minutes")]
        public int? Minutes { get; set; }
    }
}
