using TelteNex.Helper_Classes;
using TelteNex.Interfaces;
using TelteNex.Models;
using static TelteNex.ViewModels.SystemSettingsModel;
using TelteNex.ViewModels;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using static TelteNex.ViewModels.PropertiesListPage_ViewModel;


namespace TelteNex
{
    /// <summary>
    /// Session properties for current session
    /// </summary>
    public static class AppSession
    {
        /// <summary>
        /// Gets variables from environment.
        /// </summary>
        public static void GetAppSettings()
        {
            // All branding, URLs and IDs come from the platform IAppSettings implementation, which
            // must be registered before the App is constructed.
            var appSettingsHelper = DependencyService.Get<IAppSettings>().GetAppSettings();

            APIurl = appSettingsHelper.APIurl;
            APPurl = appSettingsHelper.APPurl;
            CompanyName = appSettingsHelper.CompanyName;
            CompanyID = appSettingsHelper.CompanyID;
            ApplicationName = appSettingsHelper.ApplicationName;

            NavigationBarColour = appSettingsHelper.NavigationBarColour;
            NavigationBarTextColour = appSettingsHelper.NavigationBarTextColour;
            BaseTextColour = appSettingsHelper.BaseTextColour;
            FormTextColour = appSettingsHelper.FormTextColour;
            ButtonTextColour = appSettingsHelper.ButtonTextColour;
            ButtonColour = appSettingsHelper.ButtonColour;
            ListTextColour = appSettingsHelper.ListTextColour;
            ListLabelTextColour = appSettingsHelper.ListLabelTextColour;
            CallToActionColour = appSettingsHelper.CallToActionColour;
            CallToActionTextColour = appSettingsHelper.CallToActionTextColour;
            TitleTextColour = appSettingsHelper.TitleTextColour;
            SubtitleTextColour = appSettingsHelper.SubtitleTextColour;
            MenuButtonColour = appSettingsHelper.MenuButtonColour;
            MenuButtonTextColour = appSettingsHelper.MenuButtonTextColour;
            MenuBackground = appSettingsHelper.MenuBackground;
            MenuTextColour = appSettingsHelper.MenuTextColour;
            HeadingColour = appSettingsHelper.HeadingColour;
            BalanceColour = appSettingsHelper.BalanceColour;
            InvoiceTopTextColour = appSettingsHelper.InvoiceTopTextColour;
            InvoiceBottomTextColour = appSettingsHelper.InvoiceBottomTextColour;
            InvoiceOddBaseColour = appSettingsHelper.InvoiceOddBaseColour;
            InvoiceEvenBaseColour = appSettingsHelper.InvoiceEvenBaseColour;
            OverlayColour = appSettingsHelper.OverlayColour;
            OverlayTextColour = appSettingsHelper.OverlayTextColour;
            // TagLineHeight is kept as a string; pages convert it back with Convert.ToInt64, so it
            // must hold an integer value.
            TagLineHeight = appSettingsHelper.TagLineHeight.ToString();

            UsernameField = appSettingsHelper.UsernameField;
            PasswordField = appSettingsHelper.PasswordField;

            // SystemSettings must exist before the cache load and GetLocalAPIUrl, which both read
            // or write its members.
            SystemSettings = new SystemSettings();
            AppLocalDataCache.GetSystemSettings();

            // GetLocalAPIUrl returns at its first await and its task is not awaited, so the settings
            // load carries on before the local URL is fetched.
            GetLocalAPIUrl();

            // A fresh settings load always starts with no logged-in user.
            UserID = string.Empty;

            APIApplicationID = appSettingsHelper.APIApplicationID;
        }

        /// <summary>
        /// Get app version from plist.
        /// </summary>
        public static string AppVersion
        {
            // Each read calls the platform service; the value is not cached.
            get { return DependencyService.Get<ISystemFunctions>().GetVersionNumber(); }
        }

        /// <summary>
        /// Attempt to get Local API URL
        /// </summary>
        public async static Task GetLocalAPIUrl()
        {
            // The previous value is kept so that a failed lookup does not leave the URL empty.
            var previousLocalAPIurl = SystemSettings.LocalAPIUrl;
            await Task.Run(() =>
            {
                // The lookup runs on a worker thread, which keeps the UI thread free during
                // startup; its task is awaited before the check below.
                return RPMAPI.GetLocalAPIUrl();
            });

            //if we have failed to get a new LocalAPIurl, reinstate the former
            if (string.IsNullOrEmpty(SystemSettings.LocalAPIUrl))
            {
                // Restores the earlier URL when the new one is null or empty, so one failed lookup
                // never clears a working address.
                SystemSettings.LocalAPIUrl = previousLocalAPIurl;
            }
        }

        #region Properties
        /// <summary>
        /// Get or set show jobs page required
        /// </summary>
        public static bool ShowJobsPage { get; set; }

        /// <summary>
        /// Get or set show online documents page required
        /// </summary>
        public static bool ShowOnlineDocuments { get; set; }

        /// <summary>
        /// Get or set show job proposed works page required
        /// </summary>
        public static bool ShowProposedWorksPage { get; set; }

        /// <summary>
        /// Device Token for push notifications
        /// </summary>
        public static string DeviceToken { get; set; }

        /// <summary>
        /// Old Device Token for push notifications
        /// </summary>
        public static string OldDeviceToken { get; set; }

        /// <summary>
        /// API endpoint.
        /// </summary>
        public static string APIurl { get; set; }

        /// <summary>
        /// Url for APP used when tapping on a local push notification and sending the user to a URl
        /// </summary>
        public static string APPurl { get; set; }

        /// <summary>
        /// Main color of all backgrounds.
        /// </summary>
        public static Color BaseColor { get; set; }

        /// <summary>
        /// Color of all navigation bars.
        /// </summary>
        public static Color NavColor { get; set; }

        /// <summary>
        /// Text color for all navigation bars.
        /// </summary>
        public static Color NavTextColor { get; set; }

        /// <summary>
        /// Text color for all buttons.
        /// </summary>
        public static Color ButtonTextColor { get; set; }

        /// <summary>
        /// Unique APP ID.
        /// </summary>
        public static string ApplicationID { get; set; }

        /// <summary>
        /// Gets or sets unit list of all units.
        /// </summary>
        public static ObservableCollection<Property> PropertyList { get; set; }

        /// <summary>
        /// Gets or sets SystemSettings list of all setttings.
        /// </summary>
        public static SystemSettings SystemSettings { get; set; }

        /// <summary>
        /// Gets or sets the key of logged in user
        /// </summary>
        public static string UserID { get; set; }

        public static string UserName { get; set; }
        #endregion


        #region 'From Env File'

        public static string APIApplicationID { get; set; }

        public static string APIKey { get; set; }

        public static bool ImpersonationSession { get; set; }

        /// <summary>
        /// When company selected then shown here.
        /// </summary>
        public static string CompanyName { get; set; }
        /// <summary>
        /// When company selected then shown here.
        /// </summary>
        public static Guid CompanyID { get; set; }

        public static string ApplicationName { get; set; }

        public static Color NavigationBarColour { get; set; }
        public static Color NavigationBarTextColour { get; set; }
        public static Color BaseTextColour { get; set; }
        public static Color FormTextColour { get; set; }
        public static Color ButtonTextColour { get; set; }
        public static Color ButtonColour { get; set; }
        public static Color ListTextColour { get; set; }
        public static Color ListLabelTextColour { get; set; }
        public static Color CallToActionColour { get; set; }
        public static Color CallToActionTextColour { get; set; }
        public static Color TitleTextColour { get; set; }
        public static Color SubtitleTextColour { get; set; }
        public static Color MenuButtonColour { get; set; }
        public static Color MenuButtonTextColour { get; set; }
        public static Color MenuBackground { get; set; }
        public static Color MenuTextColour { get; set; }
        public static Color HeadingColour { get; set; }
        public static Color BalanceColour { get; set; }
        public static Color InvoiceTopTextColour { get; set; }
        public static Color InvoiceBottomTextColour { get; set; }
        public static Color InvoiceOddBaseColour { get; set; }
        public static Color InvoiceEvenBaseColour { get; set; }
        public static Color OverlayColour { get; set; }
        public static Color OverlayTextColour { get; set; }
        public static string TagLineHeight { get; set; }

        public static string UsernameField { get; set; }
        public static string PasswordField { get; set; }

        #endregion


        /// <summary>
        /// Save settings to local storage
        /// </summary>
        public async static void SaveSystemSettings()
        {
            // This is async void, so callers cannot await completion or see save failures.
            await Application.Current.SavePropertiesAsync();
        }

        /// <summary>
        /// Clear current settings
        /// </summary>
        public static void ClearCurrentAppSession()
        {
            // Only the impersonation flag is reset; user and colour values are left untouched.
            ImpersonationSession = false;
        }
    }
}
