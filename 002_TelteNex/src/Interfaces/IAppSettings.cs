namespace TelteNex.Interfaces
{
    public interface IAppSettings
    {
        /// <summary>
        /// Each platform supplies its own settings instance.
        /// </summary>
        Helper_Classes.AppSettings GetAppSettings();
    }
}
