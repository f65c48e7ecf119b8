/*
 * Registers an Android implementation of IAppSettings with the Xamarin.Forms dependency service;
 * its one method copies the static values of the Droid AppSettings resource class into a new
 * shared-library AppSettings object.
 */
using TelteNex.Interfaces;
using AppSettings = Client_Default.Droid.Resource_Classes.AppSettings;

[assembly: Xamarin.Forms.Dependency(typeof(Client_Default.Droid.Droid_Interfaces.AppSettings_Droid))]

namespace Client_Default.Droid.Droid_Interfaces
{
    /// <summary>
    /// Found through the assembly-level Dependency attribute, so the class can stay internal but
    /// needs a public parameterless constructor for the dependency service to create it.
    /// </summary>
    class AppSettings_Droid : IAppSettings
    {

        /// <summary>
        /// Empty because every value comes from the static AppSettings class and nothing is cached
        /// on the instance.
        /// </summary>
        public AppSettings_Droid()
        {

        }

        /// <summary>
        /// Builds a new object on each call, so a caller that changes the returned settings does
        /// not alter the static values or another caller's copy.
        /// </summary>
        public TelteNex.Interfaces.AppSettings GetAppSettings()
        {
            // The using alias makes a bare AppSettings mean the Droid resource class, so the full
            // TelteNex.Interfaces name is needed for the shared type; a property added to that
            // type keeps its default unless it is mapped here.
            return new TelteNex.Interfaces.AppSettings() {
                APIurl = AppSettings.APIurl,
                APPurl = AppSettings.APPurl,
                CompanyName = AppSettings.CompanyName,
                CompanyID = AppSettings.CompanyID,
                APIApplicationID = AppSettings.APIApplicationID,
                ApplicationName = AppSettings.ApplicationName,
                NavigationBarColour = AppSettings.NavigationBarColour,
                NavigationBarTextColour = AppSettings.NavigationBarTextColour,
                BaseTextColour = AppSettings.BaseTextColour,
                FormTextColour = AppSettings.FormTextColour,
                ButtonTextColour = AppSettings.ButtonTextColour,
                ButtonColour = AppSettings.ButtonColour,
                ListTextColour = AppSettings.ListTextColour,
                ListLabelTextColour = AppSettings.ListLabelTextColour,
                CallToActionColour = AppSettings.CallToActionColour,
                CallToActionTextColour = AppSettings.CallToActionTextColour,
                TitleTextColour = AppSettings.TitleTextColour,
                SubtitleTextColour = AppSettings.SubtitleTextColour,
                MenuButtonColour = AppSettings.MenuButtonColour,
                MenuButtonTextColour = AppSettings.MenuButtonTextColour,
                MenuBackground = AppSettings.MenuBackground,
                MenuTextColour = AppSettings.MenuTextColour,
                HeadingColour = AppSettings.HeadingColour,
                BalanceColour = AppSettings.BalanceColour,
                InvoiceTopTextColour = AppSettings.InvoiceTopTextColour,
                InvoiceBottomTextColour = AppSettings.InvoiceBottomTextColour,
                InvoiceOddBaseColour = AppSettings.InvoiceOddBaseColour,
                InvoiceEvenBaseColour = AppSettings.InvoiceEvenBaseColour,
                OverlayColour = AppSettings.OverlayColour,
                OverlayTextColour = AppSettings.OverlayTextColour,
                TagLineHeight = AppSettings.TagLineHeight,

                UsernameField = AppSettings.UsernameField,
                PasswordField = AppSettings.PasswordField
            };
        }
    }
}
