/*
 * Holds one invoice header: its identifiers, the period it covers and three money amounts, each a
 * nullable value mapped one to one onto a same-named JSON key. GeneratedInvoiceModel nests it next
 * to the line items, contractor and company, and GenInvoiceItem rows point back to it through the
 * matching InvoiceID string.
 */
namespace TelteNex.ContractorAPI.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;

    public partial class GenInvoice
    {
        /// <summary>
        /// Initializes a new instance of the GenInvoice class.
        /// </summary>
        public GenInvoice() { }
  
        /// <summary>
        /// Initializes a new instance of the GenInvoice class.
        /// </summary>
        public GenInvoice(string invoiceID = default(string), string contractorID = default(string), string companyID = default(string), string orderID = default(string), System.DateTime? createdDate = default(System.DateTime?), string invoiceNo = default(string), string reference = default(string), System.DateTime? invoiceFromDate = default(System.DateTime?), System.DateTime? invoiceToDate = default(System.DateTime?), double? goodsValue = default(double?), double? vATAmount = default(double?), double? total = default(double?), bool? replaced = default(bool?))
        {
            InvoiceID = invoiceID;
            // ContractorID, CompanyID and OrderID are plain strings, and nothing in this type
            // checks that they refer to existing records.
            ContractorID = contractorID;
            CompanyID = companyID;
            OrderID = orderID;
            CreatedDate = createdDate;
            InvoiceNo = invoiceNo;
            Reference = reference;
            // InvoiceFromDate and InvoiceToDate are set independently, so no rule here keeps From
            // at or before To.
            InvoiceFromDate = invoiceFromDate;
            InvoiceToDate = invoiceToDate;
            // GoodsValue, VATAmount and Total are separate double? values, and Total is stored
            // rather than computed. Binary doubles do not hold most decimal fractions exactly: 0.1
            // + 0.2 evaluates to 0.30000000000000004.
            GoodsValue = goodsValue;
            VATAmount = vATAmount;
            Total = total;
            Replaced = replaced;
        }

        [JsonProperty(PropertyName = "InvoiceID")]
        public string InvoiceID { get; set; }

        [JsonProperty(PropertyName = "ContractorID")]
        public string ContractorID { get; set; }

        [JsonProperty(PropertyName = "CompanyID")]
        public string CompanyID { get; set; }

        [JsonProperty(PropertyName = "OrderID")]
        public string OrderID { get; set; }

        [JsonProperty(PropertyName = "CreatedDate")]
        public System.DateTime? CreatedDate { get; set; }

        [JsonProperty(PropertyName = "InvoiceNo")]
        public string InvoiceNo { get; set; }

        [JsonProperty(PropertyName = "Reference")]
        public string Reference { get; set; }

        [JsonProperty(PropertyName = "InvoiceFromDate")]
        public System.DateTime? InvoiceFromDate { get; set; }

        [JsonProperty(PropertyName = "InvoiceToDate")]
        public System.DateTime? InvoiceToDate { get; set; }

        [JsonProperty(PropertyName = "GoodsValue")]
        public double? GoodsValue { get; set; }

        [JsonProperty(PropertyName = "VATAmount")]
        public double? VATAmount { get; set; }

        [JsonProperty(PropertyName = "Total")]
        public double? Total { get; set; }

        /// <summary>
        /// Replaced is bool?, so null, false and true are three distinct states.
        /// </summary>
        [JsonProperty(PropertyName = "Replaced")]
        public bool? Replaced { get; set; }
    }
}
