/*
 * Holds one invoice line, linked to its invoice by the InvoiceID string that matches
 * GenInvoice.InvoiceID and listed in GeneratedInvoiceModel.InvoiceItems.
 */
namespace TelteNex.ContractorAPI.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class GenInvoiceItem
    {
        /// <summary>
        /// Initializes a new instance of the GenInvoiceItem class.
        /// </summary>
        public GenInvoiceItem() { }
  
        /// <summary>
        /// Initializes a new instance of the GenInvoiceItem class.
        /// </summary>
        public GenInvoiceItem(long? invoiceItemID = default(long?), string invoiceID = default(string), string contractorID = default(string), int? itemNo = default(int?), string description = default(string), double? goodsValue = default(double?), double? vATAmount = default(double?))
        {
            // The row's own key InvoiceItemID is a long?, unlike the string InvoiceID, so a JSON
            // number beyond the range of long fails to deserialize.
            InvoiceItemID = invoiceItemID;
            InvoiceID = invoiceID;
            ContractorID = contractorID;
            // ItemNo is an int? that this type does not sort by; a list read from JSON keeps array
            // order, whatever the ItemNo values are.
            ItemNo = itemNo;
            Description = description;
            // A line carries GoodsValue and VATAmount but no total of its own.
            GoodsValue = goodsValue;
            VATAmount = vATAmount;
        }

        [JsonProperty(PropertyName = "InvoiceItemID")]
        public long? InvoiceItemID { get; set; }

        [JsonProperty(PropertyName = "InvoiceID")]
        public string InvoiceID { get; set; }

        [JsonProperty(PropertyName = "ContractorID")]
        public string ContractorID { get; set; }

        [JsonProperty(PropertyName = "ItemNo")]
        public int? ItemNo { get; set; }

        [JsonProperty(PropertyName = "Description")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "GoodsValue")]
        public double? GoodsValue { get; set; }

        [JsonProperty(PropertyName = "VATAmount")]
        public double? VATAmount { get; set; }
    }
}
