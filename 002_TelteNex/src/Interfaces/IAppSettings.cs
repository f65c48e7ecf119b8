/*
 * Single-method contract for obtaining an AppSettings instance from an implementation.
 */
namespace TelteNex.Interfaces
{
    public interface IAppSettings
    {
        AppSettings GetAppSettings();
    }
}
