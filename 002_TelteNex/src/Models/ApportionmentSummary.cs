namespace TelteNex.Models
{
    /// <summary>
    /// An apportionment of a development.
    /// </summary>
    public class ApportionmentSummary
    {
    }
}
