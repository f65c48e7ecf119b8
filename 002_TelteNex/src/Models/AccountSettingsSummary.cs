namespace TelteNex.Models
{
    /// <summary>
    /// A web user's account settings.
    /// </summary>
    public class AccountSettingsSummary
    {
    }
}
