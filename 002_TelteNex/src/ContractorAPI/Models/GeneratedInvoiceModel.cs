/*
 * Bundles one invoice into a single JSON object with four keys: the GenInvoice header, its
 * GenInvoiceItem lines, the GenContractor and the GenCompany.
 */
namespace TelteNex.ContractorAPI.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections.Generic;

    public partial class GeneratedInvoiceModel
    {
        /// <summary>
        /// Initializes a new instance of the GeneratedInvoiceModel class.
        /// </summary>
        public GeneratedInvoiceModel() { }
  
        /// <summary>
        /// Initializes a new instance of the GeneratedInvoiceModel class.
        /// </summary>
        public GeneratedInvoiceModel(GenInvoice invoice = default(GenInvoice), IList<GenInvoiceItem> invoiceItems = default(IList<GenInvoiceItem>), GenContractor contractor = default(GenContractor), GenCompany company = default(GenCompany))
        {
            Invoice = invoice;
            // The constructor stores the list reference it is given, so later changes to that list
            // show through InvoiceItems. On deserialization a JSON array becomes a new List, and a
            // null or missing key leaves InvoiceItems null.
            InvoiceItems = invoiceItems;
            Contractor = contractor;
            Company = company;
        }

        [JsonProperty(PropertyName = "Invoice")]
        public GenInvoice Invoice { get; set; }

        [JsonProperty(PropertyName = "InvoiceItems")]
        public IList<GenInvoiceItem> InvoiceItems { get; set; }

        [JsonProperty(PropertyName = "Contractor")]
        public GenContractor Contractor { get; set; }

        [JsonProperty(PropertyName = "Company")]
        public GenCompany Company { get; set; }
    }
}
