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
