using TelteNex.Models;
using Xamarin.Forms;
using Xunit;

namespace TelteNex.Tests
{
    /// <summary>
    /// Job 1: Android launches MainActivity; the app loads its settings, finds the company's API
    /// address and shows the login page.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void StartShowsLoginPageWithTheCompanysApiAddress()
        {
            using (var app = new AppHarness())
            {
                var root = Assert.IsType<NavigationPage>(Application.Current.MainPage);
                Assert.IsType<Pages.Login_Page>(root.RootPage);
                Assert.Equal(Client_Default.Droid.Resource_Classes.AppSettings.APIurl, AppSession.SystemSettings.LocalAPIUrl);
                Assert.True(RPMAPI.PingStatus);
            }
        }

        /// <summary>The API address found at one start is saved; later starts without the company directory use it.</summary>
        [Fact]
        public void SavedApiAddressIsUsedWhileTheCompanyDirectoryIsUnreachable()
        {
            using (var app = new AppHarness())
            {
                string found = AppSession.SystemSettings.LocalAPIUrl;
                Client_Default.Droid.Resource_Classes.AppSettings.APIurl = "http://127.0.0.1:9/";
                for (int start = 0; start < 2; start++)
                {
                    Android.App.StandIn.Launch(new Client_Default.Droid.MainActivity());
                    app.Until(() => app.Page is Pages.Login_Page, "the login page");
                    Assert.Equal(found, AppSession.SystemSettings.LocalAPIUrl);
                }
                Assert.True(RPMAPI.PingStatus);
            }
        }

        /// <summary>A stale API address fails the first ping; the retry asks the directory again and reaches the API.</summary>
        [Fact]
        public void PingRetriesWithTheAddressTheDirectoryGivesAgain()
        {
            using (var app = new AppHarness())
            {
                string found = AppSession.SystemSettings.LocalAPIUrl;
                AppSession.SystemSettings.LocalAPIUrl = "http://127.0.0.1:9/";
                Assert.True(RPMAPI.PingStatus);
                Assert.Equal(found, AppSession.SystemSettings.LocalAPIUrl);
                Assert.DoesNotContain(Android.App.StandIn.Alerts, a => a.Title == "Connection Offline");
            }
        }

        [Fact]
        public void ServerRequiringANewerVersionStopsTheApp()
        {
            using (var app = new AppHarness(data => data["RequiredAppVersion"] = "1.0.1"))
            {
                Assert.False(RPMAPI.PingStatus);
                Assert.Contains("out of date", app.Alert("This App is out of date"));
            }
        }
    }
}
