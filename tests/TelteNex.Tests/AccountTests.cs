/*
 * Exercises the account jobs through the running app and the in-process server: registration,
 * e-mail verification, password change and staff impersonation, with each success path followed by
 * the refusals the view models give. Each test opens its own AppHarness, acts by tapping buttons
 * and filling entries found by placeholder, and checks both the page and the server's data, read
 * under the store lock. Register, SendCode and ChangePassword bundle the form steps. Fill sets
 * text on the UI thread, so results are checked with Until or Shows, which poll rather than read
 * once.
 */
using System.Linq;
using StandIn = Android.App.StandIn;
using TelteNex.Helper_Classes;
using TelteNex.Pages;
using TelteNex.Views;
using Xamarin.Forms;
using Xunit;

namespace TelteNex.Tests
{
    /// <summary>
    /// Jobs 3 to 6: register a new account; verify your e-mail address (send, enter the code,
    /// resend, cancel); change your password; impersonate a customer by account number (staff),
    /// change impersonation, log off. Then the checks their view models make.
    /// </summary>
    public class AccountTests
    {
        [Fact]
        public void RegisteringLinksTheAccountUnauthorisedAndSigningInAsksToVerifyTheEmail()
        {
            using (var app = new AppHarness())
            {
                // Registration links the new user to the client with this account number, so the
                // link's ClientID checked below is ACC1004's.
                Register(app, "grace", "ACC1004", "grace@example.com", "Grace*2025!", "Grace*2025!");
                Assert.Contains("successfully created", app.Alert("Account Created"));
                app.WaitForPage<Login_Page>();
                // The stored password equals Cryptography.HashEncrypt of the typed one, so the
                // hash is kept, not the plain text.
                Assert.Equal(Cryptography.HashEncrypt("Grace*2025!"), app.Server(d => (string)User(d, "grace")["Password"]));
                Assert.Equal("c1000000-0000-4000-8000-000000000004", app.Server(d => (string)User(d, "grace")["Links"][0]["ClientID"]));
                Assert.False(app.Server(d => (bool)User(d, "grace")["Links"][0]["Authorised"]));

                // Before any verification, signing in opens the verification page on the address
                // form rather than the code panel.
                app.SignIn("grace", "Grace*2025!");
                var model = (ViewModels.EmailVerification_ViewModel)app.WaitForPage<EmailVerification_Page>().BindingContext;
                Assert.True(model.ShowGetEmail);
            }
        }

        [Fact]
        public void TheLastCodeSentVerifiesTheEmailAndTheNextSignInShowsThePropertyNotAuthorised()
        {
            using (var app = new AppHarness())
            {
                Register(app, "grace", "ACC1004", "grace@example.com", "Grace2025!", "Grace2025!");
                app.WaitForPage<Login_Page>();
                app.SignIn("grace", "Grace2025!");
                // The first model is kept so its state can be checked on the same object after
                // Resend Email.
                var first = (ViewModels.EmailVerification_ViewModel)app.WaitForPage<EmailVerification_Page>().BindingContext;
                SendCode(app, "grace@example.com");
                // Resend Email returns the page to the address form and hides the code panel,
                // which the assert below checks.
                app.Tap("Resend Email");
                Assert.True(first.ShowGetEmail && !first.ShowVerification);
                // A second address is sent a second code; the stored address at the end shows
                // which send counted.
                SendCode(app, "grace.new@example.com");
                app.Tap("Cancel");
                app.WaitForPage<Login_Page>();

                // Once codes have been sent, signing in again opens the page at the code panel
                // instead of the address form.
                app.SignIn("grace", "Grace2025!");
                var model = (ViewModels.EmailVerification_ViewModel)app.WaitForPage<EmailVerification_Page>().BindingContext;
                Assert.True(model.ShowVerification);
                Fill(app, "Verification Code", app.Server(d => (string)d["SentMails"].Last()["Code"]));
                app.Tap("Verify");
                app.Alert("Success");
                app.WaitForPage<Login_Page>();
                Assert.Equal("grace.new@example.com", app.Server(d => (string)User(d, "grace")["EmailAddress"]));

                // Verified, grace now reaches her one property, whose menu opens directly; the
                // link is still unauthorised, so only the notice row shows.
                app.SignIn("grace", "Grace2025!");
                var menu = app.WaitForPage<PropertyMenu_Page>();
                Assert.Equal("Account No: ACC1004", menu.ViewModel.ClientAccountNo);
                Assert.Contains(app.Elements().OfType<Label>(), l => l.Text == "Property not authorised");
            }
        }

        [Fact]
        public void MustChangeUserChangesThePasswordAndOnlyTheNewOneSignsIn()
        {
            using (var app = new AppHarness())
            {
                // Erin's record requires a password change, so signing in goes to the
                // change-password page instead of the property list.
                app.SignIn("erin", "Erin2025!");
                app.WaitForPage<ChangePassword_Page>();
                ChangePassword(app, "Erin2025!", "Erin2026!", "Erin2026!");
                app.Alert("Success");
                var login = app.WaitForPage<Login_Page>();

                // The old password is refused with the login view model's message; Until is needed
                // because the check is answered by the server.
                app.SignIn("erin", "Erin2025!");
                app.Until(() => login.ViewModel.ErrorMessage == "Incorrect user name or password.", "the old password refused");
                app.SignIn("erin", "Erin2026!");
                app.WaitForPage<PropertiesList_Page>();
            }
        }

        [Fact]
        public void StaffSeeACustomersPropertiesThenChangeImpersonationAndLogOff()
        {
            using (var app = new AppHarness())
            {
                // Dana is staff, so signing in opens the impersonator page rather than a property
                // list.
                app.SignIn("dana", "Dana2025!");
                app.WaitForPage<Impersonator_Page>();
                Fill(app, "Account Number", "ACC1001");
                app.Tap("Impersonate");
                var list = app.WaitForPage<PropertiesList_Page>();
                // Impersonating ACC1001 lists that customer's two properties, in this order.
                Assert.Equal(new[] { "Account No: ACC1001", "Account No: ACC1002" }, list.ViewModel.Properties.Select(p => p.ClientAccountNo));

                app.Tap("Account No: ACC1001");
                app.WaitForPage<PropertyMenu_Page>();
                app.Tap("Options");
                var accountMenu = StandIn.Pages.OfType<AccountMenu_MasterDetailsPage>().Last();
                app.Until(() => accountMenu.IsPresented, "the options menu");
                app.Elements(accountMenu.Master).OfType<Button>().First(b => b.Text == "Change Impersonation").SendClicked();
                app.WaitForPage<Impersonator_Page>();
                // Change Impersonation opens the impersonator page modally, so the modal stack
                // holds just that page.
                Assert.Single(Application.Current.MainPage.Navigation.ModalStack);

                // Log Off empties the modal stack, ends the impersonation session and logs LogOff.
                // The log is waited for because it may reach the server after the page has
                // changed.
                app.Tap("Log Off");
                app.WaitForPage<Login_Page>();
                Assert.Empty(Application.Current.MainPage.Navigation.ModalStack);
                Assert.False(AppSession.ImpersonationSession);
                app.Until(() => app.Server(d => d["UserActions"].Any(a => (string)a["LogType"] == "LogOff")), "the log off on the server");
            }
        }

        [Fact]
        public void RegistrationRefusesAnEmptyFieldDifferingPasswordsAndATakenName()
        {
            using (var app = new AppHarness())
            {
                // An empty e-mail address gives the Form Incomplete alert.
                Register(app, "grace", "ACC1004", "", "Grace2025!", "Grace2025!");
                app.Alert("Form Incomplete");
                Fill(app, "Email Address", "grace@example.com");
                // The entries keep their text after the alert, so only the address and the
                // confirmation are refilled; the confirmation now differs from the password.
                Fill(app, "Confirm Password", "Grace2026!");
                app.Tap("Create Account");
                app.Alert("Password Mismatch");
                // A mismatch clears both password entries, which is why they are typed again
                // below.
                app.Until(() => Entry(app, "Password").Text == "" && Entry(app, "Confirm Password").Text == "", "both passwords cleared");
                // None of the refused attempts created grace on the server.
                Assert.Null(app.Server(d => User(d, "grace")));

                // alice is an existing user name; the app answers with a Connection Issue alert
                // and keeps the registration page.
                Fill(app, "User Name", "alice");
                Fill(app, "Password", "Grace2025!");
                Fill(app, "Confirm Password", "Grace2025!");
                app.Tap("Create Account");
                app.Alert("Connection Issue");
                Assert.IsType<RegistrationPage>(app.Page);
            }
        }

        [Fact]
        public void ChangePasswordRefusesAnEmptyFieldDifferingPasswordsABadNewPasswordAndAWrongCurrentOne()
        {
            using (var app = new AppHarness())
            {
                app.SignIn("erin", "Erin2025!");
                app.WaitForPage<ChangePassword_Page>();
                // Each refusal is checked by a visible label, and ChangePassword refills all three
                // entries every time.
                ChangePassword(app, "", "Erin2026!", "Erin2026!");
                Shows(app, "Enter your current password");
                // erin2026 has no upper-case letter, so the password rule refuses it.
                ChangePassword(app, "Erin2025!", "erin2026", "erin2026");
                Shows(app, "Passwords must be at least 6 characters long, contain upper and lower case characters and at least one numeric character");
                ChangePassword(app, "Erin2025!", "Erin2026!", "Erin2027!");
                Shows(app, "Your new password and password confirmation do not match");
                // With a valid, matching new password, the wrong current password is the only
                // fault left.
                ChangePassword(app, "Wrong2025!", "Erin2026!", "Erin2026!");
                Shows(app, "Your current password is incorrect");
                // After all four refusals, the stored hash is still the old password's and the
                // change is still required.
                Assert.Equal(Cryptography.HashEncrypt("Erin2025!"), app.Server(d => (string)User(d, "erin")["Password"]));
                Assert.True(app.Server(d => (bool)User(d, "erin")["PasswordChangeRequired"]));
            }
        }

        [Fact]
        public void EmailVerificationRefusesAnEmptyOrInvalidAddressAndAWrongCode()
        {
            using (var app = new AppHarness())
            {
                // Frank's address is unverified, so signing in opens the verification page.
                app.SignIn("frank", "Frank2025!");
                app.WaitForPage<EmailVerification_Page>();
                app.Tap("Send Verification Email");
                Shows(app, "Please enter your email address.");
                Fill(app, "Email Address", "frank@example");
                app.Tap("Send Verification Email");
                Shows(app, "The email address is not valid.");
                // Neither the empty nor the malformed address produced a mail; ToList copies
                // SentMails inside the lock before Assert.Empty reads it.
                Assert.Empty(app.Server(d => d["SentMails"].ToList()));

                SendCode(app, "frank@example.com");
                var code = app.Server(d => (string)d["SentMails"].Last()["Code"]);
                // The entered code always differs from the sent one: 654321 if the sent code is
                // 123456, otherwise 123456.
                Fill(app, "Verification Code", code == "123456" ? "654321" : "123456");
                app.Tap("Verify");
                Shows(app, "Unable to verifiy your email address. Please contact your property manager.");
                Assert.False(app.Server(d => (bool)User(d, "frank")["EmailVerified"]));

                // With the server stopped, Verify cannot reach it, so the Offline alert shows; the
                // busy overlay must then clear so the page stays usable.
                app.StopServer();
                app.Tap("Verify");
                Assert.Equal("Could Not Connect To Server. Please try again later.", app.Alert("Offline"));
                app.Until(() => !((ViewModels.EmailVerification_ViewModel)app.Page.BindingContext).IsBusy, "the busy overlay gone");
            }
        }

        [Fact]
        public void ImpersonatorRefusesAnEmptyOrUnknownAccountNumber()
        {
            using (var app = new AppHarness())
            {
                app.SignIn("dana", "Dana2025!");
                app.WaitForPage<Impersonator_Page>();
                app.Tap("Impersonate");
                Assert.Equal("Please enter an account number to impersonate.", app.Alert("Impersonator"));
                Fill(app, "Account Number", "ACC9999");
                app.Tap("Impersonate");
                app.Until(() => StandIn.Alerts.Contains(("Impersonator", "The account number provided is incorrect.")), "the unknown account alert");
                Assert.IsType<Impersonator_Page>(app.Page);
            }
        }

        /// <summary>Taps Register on the login page, fills the form and taps Create Account.</summary>
        private static void Register(AppHarness app, string name, string accountNo, string email, string password, string confirm)
        {
            // Starts from the login page, where the Register button is.
            app.Tap("Register");
            app.WaitForPage<RegistrationPage>();
            Fill(app, "User Name", name);
            Fill(app, "Account Number", accountNo);
            Fill(app, "Email Address", email);
            Fill(app, "Password", password);
            Fill(app, "Confirm Password", confirm);
            app.Tap("Create Account");
        }

        /// <summary>Types the address, taps Send and waits for the code panel and the server's mail to it.</summary>
        private static void SendCode(AppHarness app, string email)
        {
            Fill(app, "Email Address", email);
            app.Tap("Send Verification Email");
            // Waits for both the code panel and the server's mail to this address, so callers
            // never read SentMails before the mail is stored.
            app.Until(() => ((ViewModels.EmailVerification_ViewModel)app.Page.BindingContext).ShowVerification
                && app.Server(d => d["SentMails"].Any(m => (string)m["To"] == email)), "the code sent to " + email);
        }

        private static void ChangePassword(AppHarness app, string current, string newPassword, string confirm)
        {
            Fill(app, "Current Password", current);
            Fill(app, "New Password", newPassword);
            Fill(app, "Confirm New Password", confirm);
            app.Tap("Change Password");
        }

        /// <summary>The page's entries have no names: they are found by the placeholder a person reads.</summary>
        private static Entry Entry(AppHarness app, string placeholder) => app.Elements().OfType<Entry>().First(e => e.Placeholder == placeholder);

        private static void Fill(AppHarness app, string placeholder, string text)
        {
            // The text is set through BeginInvokeOnMainThread so it changes on the UI thread, as
            // typing would. The call returns before the text is applied, which is why the tests
            // wait afterwards.
            Device.BeginInvokeOnMainThread(() => Entry(app, placeholder).Text = text);
        }

        /// <summary>Waits for a visible label showing the text.</summary>
        private static void Shows(AppHarness app, string text)
        {
            // IsVisible is matched too, so a hidden label holding the text does not count.
            app.Until(() => app.Elements().OfType<Label>().Any(l => l.Text == text && l.IsVisible), "the message " + text);
        }

        /// <summary>
        /// Returns null when no user has this name, which lets the registration test assert that
        /// none was created.
        /// </summary>
        private static Newtonsoft.Json.Linq.JObject User(Newtonsoft.Json.Linq.JObject data, string name) =>
            data["Users"].OfType<Newtonsoft.Json.Linq.JObject>().FirstOrDefault(u => (string)u["UserName"] == name);
    }
}
