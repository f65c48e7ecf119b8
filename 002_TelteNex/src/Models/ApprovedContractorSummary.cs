namespace TelteNex.Models
{
    /// <summary>
    /// An approved contractor of a development.
    /// </summary>
    public class ApprovedContractorSummary
    {
    }
}
