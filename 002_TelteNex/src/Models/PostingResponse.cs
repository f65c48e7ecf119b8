using System;
using Newtonsoft.Json;

namespace TelteNex.Models
{
    /// <summary>
    /// Result of a posting request: a success flag, an amount and an error.
    /// </summary>
    public class PostingResponse
    {
        /// <summary>
        /// Initializes a new instance of the PostingResponse class.
        /// </summary>
        public PostingResponse() { }

        /// <summary>
        /// Initializes a new instance of the PostingResponse class.
        /// </summary>
        public PostingResponse(bool? success = default(bool?), double? amount = default(double?), object exception = default(object))
        {
            // The constructor copies its arguments as they are. Success can be null, so check it
            // with "== true".
            Success = success;
            Amount = amount;
            // Exception is typed as object. After deserialization it holds whatever Json.NET
            // produced for that value, such as a JObject or a string, and never a .NET Exception.
            Exception = exception;
        }

        /// <summary>
        /// Gets or sets success value.
        /// </summary>
        [JsonProperty(PropertyName = "Success")]
        public bool? Success { get; set; }

        /// <summary>
        /// Gets or sets amount value.
        /// </summary>
        [JsonProperty(PropertyName = "Amount")]
        public double? Amount { get; set; }

        /// <summary>
        /// Gets or sets exception value.
        /// </summary>
        [JsonProperty(PropertyName = "Exception")]
        public object Exception { get; set; }

    }
}
