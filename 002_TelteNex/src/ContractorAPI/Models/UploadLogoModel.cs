using Newtonsoft.Json;

namespace TelteNex.ContractorAPI.Models
{
    /// <summary>
    /// view model for UploadLogos
    /// </summary>
    public class UploadLogoModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UploadLogoModel" /> class.
        /// </summary>
        public UploadLogoModel() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="UploadLogoModel" /> class.
        /// </summary>
        /// <param name="contractorID">The ContractorID - needed to ensure the correct subbie database is uodated.</param>
        /// <param name="logo">The Base64EncodedString of the logo.</param>
        public UploadLogoModel(string contractorID = default(string), string logo = default(string))
        {
            // ContractorID picks which contractor database receives the logo, so it must be set
            // along with Logo.
            this.ContractorID = contractorID;
            // Logo is the Base64 text of the image.
            this.Logo = logo;
        }

        /// <summary>
        /// Gets or Sets ContractorID
        /// </summary>
        [JsonProperty(PropertyName = "ContractorID")]
        public string ContractorID { get; set; }

        /// <summary>
        /// Gets or Sets Logo
        /// </summary>
        [JsonProperty(PropertyName = "Logo")]
        public string Logo { get; set; }
    }
}
