/*
 * Drives account settings end to end through AppHarness. Alice signs in and reaches the page
 * through ACC1001's property menu and the account side menu, and the four values shown are
 * checked. A changed phone number and documents box are then saved and confirmed on the server's
 * Users record, and again after logging out and back in. OpenSettings and Option serve both the
 * first opening and the reopening, and Shown reads the page's controls as one tuple so each check
 * is a single assert.
 */
using System.Linq;
using Xamarin.Forms;
using Xunit;
using StandIn = Android.App.StandIn;

namespace TelteNex.Tests
{
    /// <summary>
    /// Job 10: account settings, opened from the account menu: the user's values shown, a change
    /// saved and shown again after signing in again.
    /// </summary>
    public class AccountSettingsTests
    {
        [Fact]
        public void SettingsShowTheUsersValuesAndASavedChangeIsShownAfterSigningInAgain()
        {
            using (var app = new AppHarness())
            {
                app.SignIn("alice", "Alice2025!");
                OpenSettings(app);
                // The tuple is email, phone, invoices box, documents box, in the order Shown
                // builds it.
                Assert.Equal(("alice@example.com", "07700900001", true, false), Shown(app));

                app.Type("PhoneNumber", "07700900999");
                app.Find<CheckBox>("EmailDocuments").IsChecked = true;
                app.Tap("Save");
                // Saving finishes asynchronously, so the test waits for the view model's
                // confirmation before reading the server; an earlier read could still see the old
                // values.
                app.Until(() => ((ViewModels.AccountSettings_ViewModel)app.Page.BindingContext).Message == "Your account settings have been saved.", "the saved message");
                // DeepClone copies the record inside the server lock, so the asserts below read a
                // copy after the lock is released.
                var alice = app.Server(data => data["Users"].Single(u => (string)u["UserName"] == "alice").DeepClone());
                Assert.Equal(("07700900999", true), ((string)alice["PhoneNumber"], (bool)alice["EmailDocuments"]));
                // The logged action is waited for, not read once, so the test does not depend on
                // it being stored before the saved message shows.
                app.Until(() => app.Server(data => data["UserActions"].Any(a => (string)a["LogType"] == "ChangeAccountSettings")), "ChangeAccountSettings logged");

                app.Tap("Close");
                app.WaitForPage<Pages.PropertyMenu_Page>();
                // Log Out is reached through the same side menu, from the property menu that Close
                // returned to.
                Option(app, "Log Out");
                app.WaitForPage<Pages.Login_Page>();
                app.SignIn("alice", "Alice2025!");
                OpenSettings(app);
                Assert.Equal(("alice@example.com", "07700900999", true, true), Shown(app));
            }
        }

        /// <summary>From the property list: open ACC1001's menu, then Options, Account Settings.</summary>
        static void OpenSettings(AppHarness app)
        {
            app.WaitForPage<Views.PropertiesList_Page>();
            app.Tap("Account No: ACC1001");
            app.WaitForPage<Pages.PropertyMenu_Page>();
            Option(app, "Account Settings");
            app.WaitForPage<Pages.AccountSettingsPage>();
        }

        /// <summary>Taps the property menu's Options unless the side menu is still open, then the account menu's row.</summary>
        static void Option(AppHarness app, string text)
        {
            // Last takes the most recently listed account menu page, so the second sign-in acts on
            // its own menu rather than the first one's.
            var accountMenu = StandIn.Pages.OfType<Pages.AccountMenu_MasterDetailsPage>().Last();
            // Options is tapped only when the side menu is hidden; the wait below then covers both
            // cases.
            if (!accountMenu.IsPresented)
                app.Tap("Options");
            app.Until(() => accountMenu.IsPresented, "the side menu");
            // Single fails the test if the menu shows no row, or more than one, with this text.
            app.Elements(accountMenu.Master).OfType<Button>().Single(b => b.Text == text).SendClicked();
        }

        /// <summary>
        /// Each control is found by its XAML name through AppHarness.Find, so the tuple is what the
        /// page shows, not what the view model holds.
        /// </summary>
        static (string, string, bool, bool) Shown(AppHarness app) => (app.Find<Entry>("EmailAddress").Text, app.Find<Entry>("PhoneNumber").Text,
            app.Find<CheckBox>("EmailInvoices").IsChecked, app.Find<CheckBox>("EmailDocuments").IsChecked);
    }
}
