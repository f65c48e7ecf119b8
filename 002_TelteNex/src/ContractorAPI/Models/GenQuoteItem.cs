/*
 * Holds one quote line, tied to its quote by the QuoteID string matching GenQuote.QuoteID and
 * listed in GeneratedQuoteModel.QuoteItems; its shape mirrors GenInvoiceItem with quote names.
 */
namespace TelteNex.ContractorAPI.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class GenQuoteItem
    {
        /// <summary>
        /// Initializes a new instance of the GenQuoteItem class.
        /// </summary>
        public GenQuoteItem() { }
  
        /// <summary>
        /// Initializes a new instance of the GenQuoteItem class.
        /// </summary>
        public GenQuoteItem(long? quoteItemID = default(long?), string quoteID = default(string), string contractorID = default(string), int? itemNo = default(int?), string description = default(string), double? goodsValue = default(double?), double? vATAmount = default(double?))
        {
            // QuoteItemID is a long? while QuoteID is a string, so the line's own key and its
            // parent key use different JSON types.
            QuoteItemID = quoteItemID;
            QuoteID = quoteID;
            ContractorID = contractorID;
            // ItemNo does not order the list; array order from JSON is kept as read.
            ItemNo = itemNo;
            Description = description;
            // Only GoodsValue and VATAmount are held per line, and there is no line total.
            GoodsValue = goodsValue;
            VATAmount = vATAmount;
        }

        [JsonProperty(PropertyName = "QuoteItemID")]
        public long? QuoteItemID { get; set; }

        [JsonProperty(PropertyName = "QuoteID")]
        public string QuoteID { get; set; }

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
