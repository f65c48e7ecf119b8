namespace TelteNex.Models
{
    /// <summary>
    /// One selectable direct-debit frequency; Months holds how many months it spans and may be null
    /// if the service leaves it out.
    /// </summary>
    public class ClientDDFrequencies
    {
        /// <summary>
        /// Initializes a new instance of the ClientDDFrequencies class.
        /// </summary>
        public ClientDDFrequencies() { }

        /// <summary>
        /// Initializes a new instance of the ClientDDFrequencies class.
        /// </summary>
        public ClientDDFrequencies(int? dDFrequencyID = default(int?), string name = default(string), int? months = default(int?))
        {
            DDFrequencyID = dDFrequencyID;
            Name = name;
            Months = months;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "DDFrequencyID")]
        public int? DDFrequencyID { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "Name")]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "Months")]
        public int? Months { get; set; }

    }
}
