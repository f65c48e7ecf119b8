using Xamarin.Forms;
using TelteNex.Pages;

namespace TelteNex
{
    /// <summary>
    /// SYRELIN ONLINE main application
    /// </summary>
    public class App : Xamarin.Forms.Application
    {
        /// <summary>
        /// Initialize Application and get main navigation page to load on startup.
        /// </summary>
        public App()
        {
            // This must run before Login_Page is built, because pages read colours and URLs from
            // AppSession in their constructors.
            AppSession.GetAppSettings();

            NavigationPage navigationPage = new NavigationPage(new Login_Page());

            // The bar text colour is set from AppSession, so it only takes effect after
            // GetAppSettings has filled it.
            navigationPage.BarTextColor = AppSession.NavigationBarColour;
            MainPage = navigationPage;
        }

        /// <summary>
        /// Life cycle stuff - no processor extensive tasks please
        /// </summary>
        protected override void OnStart()
        {
            // The badge reset runs on iOS only; other platforms skip the IPushNotify call
            // entirely.
            if (Device.OS == TargetPlatform.iOS)
            {
                DependencyService.Get<IPushNotify>().ResetApplicationBadge();
            }
        }

        /// <summary>
        /// Life cycle stuff - no processor extensive tasks please
        /// </summary>
        protected override void OnSleep()
        {
        }

        /// <summary>
        /// Life cycle stuff - no processor extensive tasks please
        /// </summary>
        protected override void OnResume()
        {
            // Handle when your app resumes
            if (Device.OS == TargetPlatform.iOS)
            {
                // Same as OnStart, so the badge clears when the app returns from the background as
                // well as on a cold start.
                DependencyService.Get<IPushNotify>().ResetApplicationBadge();
            }
        }
    }
}
