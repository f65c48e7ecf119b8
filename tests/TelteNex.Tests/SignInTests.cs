/*
 * Drives the app through the harness to test sign-in: typed credentials, a saved login reused by
 * fingerprint on a restart, and three failures. Each test starts an AppHarness and acts on the
 * login page's controls. It then polls with Until for results that arrive asynchronously, before
 * asserting on the page stack, AppSession and the server's recorded UserActions. The second
 * harness in the first test keeps the device, so the saved login survives into the next start.
 */
using System.Linq;
using Android.App;
using Client_Default.Droid;
using Xamarin.Forms;
using Xunit;

namespace TelteNex.Tests
{
    /// <summary>
    /// Job 2: sign in, typed or saved and then by fingerprint on the next start, routed to your
    /// properties; a wrong password, an empty field and an unrecognised finger.
    /// </summary>
    public class SignInTests
    {
        const string AliceID = "e0000000-0000-4000-8000-000000000001";

        [Fact]
        public void TypedSignInSavesTheLoginAndTheNextStartSignsInByFingerprint()
        {
            using (var app = new AppHarness())
            {
                // The login page's only switch turns on saving the credentials, which the restart
                // below depends on.
                app.Elements().OfType<Switch>().Single().IsToggled = true;
                app.SignIn("alice", "Alice2025!");
                app.WaitForPage<Views.PropertiesList_Page>();
                Assert.Equal(AliceID, AppSession.UserID);
                Assert.True(AppSession.ShowJobsPage && AppSession.ShowOnlineDocuments && AppSession.ShowProposedWorksPage);
                app.Until(() => LoggedOn(app), "LogOn logged for alice");
            }

            using (var app = new AppHarness(keepDevice: true))
            {
                app.WaitForPage<Views.PropertiesList_Page>();
                var login = StandIn.Pages.OfType<Pages.Login_Page>().Single();
                Assert.Equal("alice", login.FindByName<Entry>("TxtUsername").Text);
                Assert.True(login.ViewModel.SaveCredentials);
                Assert.Equal(AliceID, AppSession.UserID);
                app.Until(() => LoggedOn(app), "LogOn logged for alice");
            }
        }

        [Fact]
        public void WrongPasswordStaysOnTheLoginPageWithTheMessage()
        {
            using (var app = new AppHarness())
            {
                var login = (Pages.Login_Page)app.Page;
                app.SignIn("alice", "Alice2025?");
                // The error message is set only after the server replies, so the test polls
                // instead of asserting at once.
                app.Until(() => !string.IsNullOrEmpty(login.ViewModel.ErrorMessage), "the error message");
                Assert.Equal("Incorrect user name or password.", login.ViewModel.ErrorMessage);
                Assert.Same(login, app.Page);
                Assert.False(LoggedOn(app));
            }
        }

        [Fact]
        public void AnEmptyFieldShowsAMessageAndCallsNoServer()
        {
            using (var app = new AppHarness())
            {
                var login = (Pages.Login_Page)app.Page;
                // An empty password is rejected before any network call, so the message is already
                // set when SignIn returns and no polling is needed.
                app.SignIn("alice", "");
                Assert.Equal("Please enter your user name and password.", login.ViewModel.ErrorMessage);
                Assert.Null(login.ViewModel.BusyMessage); // the sign-in never started connecting
                Assert.Same(login, app.Page);
            }
        }

        [Fact]
        public void AnUnrecognisedFingerLeavesTheTypedSignInOpen()
        {
            using (var app = new AppHarness())
            {
                app.Elements().OfType<Switch>().Single().IsToggled = true;
                app.SignIn("alice", "Alice2025!");
                app.WaitForPage<Views.PropertiesList_Page>();

                // The next start, with a finger the sensor does not recognise.
                StandIn.FingerprintFails = true;
                // Relaunching inside the same harness keeps the saved login, so only the password
                // needs typing below.
                StandIn.Launch(new MainActivity());
                var login = app.WaitForPage<Pages.Login_Page>();
                app.Until(() => !string.IsNullOrEmpty(login.ViewModel.ErrorMessage), "the fingerprint message");
                Assert.Equal("Fingerprint not recognised. Please log in with your password.", login.ViewModel.ErrorMessage);
                Assert.Same(login, app.Page);

                app.Type("TxtPassword", "Alice2025!");
                app.Tap("Log In");
                app.WaitForPage<Views.PropertiesList_Page>();
            }
        }

        /// <summary>
        /// True once the server holds a LogOn action for the seeded user's ID; the wrong-password
        /// test shows that a failed sign-in records none.
        /// </summary>
        static bool LoggedOn(AppHarness app) => app.Server(data => data["UserActions"]
            .Any(a => (string)a["LogType"] == "LogOn" && (string)a["WebUserID"] == AliceID));
    }
}
