/*
 * Returns two nullable flags, FinishedSending and Error, under JSON keys of the same names. Null
 * in either flag is a third state, distinct from false.
 */
using Newtonsoft.Json;

namespace TelteNex.Models
{
    public class InspctPdfReturnModel
    {
        public InspctPdfReturnModel() { }
        public InspctPdfReturnModel(bool? finishedSending = default(bool?), bool? error = default(bool?))
        {
            this.FinishedSending = finishedSending;
            this.Error = error;
        }
        [JsonProperty(PropertyName = "FinishedSending")]
        public bool? FinishedSending { get; set; }
        [JsonProperty(PropertyName = "Error")]
        public bool? Error { get; set; }
    }
}
