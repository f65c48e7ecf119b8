/*
 * Bundles one quote into a single JSON object with four keys: the GenQuote header, its
 * GenQuoteItem lines, and the same GenContractor and GenCompany types that GeneratedInvoiceModel
 * uses.
 */
namespace TelteNex.ContractorAPI.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections.Generic;

    public partial class GeneratedQuoteModel
    {
        /// <summary>
        /// Initializes a new instance of the GeneratedQuoteModel class.
        /// </summary>
        public GeneratedQuoteModel() { }
  
        /// <summary>
        /// Initializes a new instance of the GeneratedQuoteModel class.
        /// </summary>
        public GeneratedQuoteModel(GenQuote quote = default(GenQuote), IList<GenQuoteItem> quoteItems = default(IList<GenQuoteItem>), GenContractor contractor = default(GenContractor), GenCompany company = default(GenCompany))
        {
            Quote = quote;
            // QuoteItems keeps the list reference passed in, not a copy. Reading JSON builds a
            // List from an array, while a null or absent key leaves it null, so check for null
            // before iterating.
            QuoteItems = quoteItems;
            Contractor = contractor;
            Company = company;
        }

        [JsonProperty(PropertyName = "Quote")]
        public GenQuote Quote { get; set; }

        [JsonProperty(PropertyName = "QuoteItems")]
        public IList<GenQuoteItem> QuoteItems { get; set; }

        [JsonProperty(PropertyName = "Contractor")]
        public GenContractor Contractor { get; set; }

        [JsonProperty(PropertyName = "Company")]
        public GenCompany Company { get; set; }
    }
}
