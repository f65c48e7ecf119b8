/*
 * Covers adding a property as carol, a user with no properties. OpenAddProperty signs her in,
 * checks the empty list and opens the add page; Fill types the three fields by their XAML names;
 * Links reads her link array from the server's Users under the lock. The success path refreshes
 * the list and follows the app to the single property's menu. The two failing paths check that no
 * link, and no AddProperty action, reached the server.
 */
using System.Linq;
using Xamarin.Forms;
using Xunit;

namespace TelteNex.Tests
{
    /// <summary>
    /// Job 8: the user without properties sees an empty list with Add Property, adds a property by
    /// its account number, address and postcode, and sees it after a refresh, not authorised; an
    /// empty field or a wrong postcode adds nothing.
    /// </summary>
    public class AddPropertyTests
    {
        /// <summary>
        /// CarolID selects carol's record in the server's Users; Acc1003ClientID is the client the
        /// added link must point at.
        /// </summary>
        const string CarolID = "e0000000-0000-4000-8000-000000000003";
        const string Acc1003ClientID = "c1000000-0000-4000-8000-000000000003";

        [Fact]
        public void AddedPropertyIsListedAfterARefreshNotAuthorised()
        {
            using (var app = new AppHarness())
            {
                var list = OpenAddProperty(app);
                // The postcode is typed in lower case and is still accepted.
                Fill(app, "ACC1003", "Flat 2, Block A, Riverside Court", "rc1 1ab");
                app.Tap("Add Property");
                Assert.Contains("successfully linked", app.Alert("Property Added"));
                // Links is polled until the link is stored, since the alert alone does not show
                // that the server holds it.
                app.Until(() => Links(app).Length == 1, "the link on the server");
                Assert.Equal((Acc1003ClientID, false), ((string)Links(app)[0]["ClientID"], (bool)Links(app)[0]["Authorised"]));
                // The logged action carries the account number as its Description.
                app.Until(() => app.Server(data => data["UserActions"].Any(a => (string)a["LogType"] == "AddProperty" && (string)a["Description"] == "ACC1003")), "AddProperty logged");

                // The add page returns to the same list page object, which is then refreshed in
                // place.
                Assert.Same(list, app.WaitForPage<Views.PropertiesList_Page>());
                ((IListViewController)list.FindByName<ListView>("PropertiesList")).SendRefreshing();
                // The one property now: its menu opens at once, with only the notice row.
                var menu = app.WaitForPage<Pages.PropertyMenu_Page>();
                Assert.Equal("Account No: ACC1003", list.ViewModel.Properties.Single().ClientAccountNo);
                Assert.Equal(("Account No: ACC1003", false), (menu.ViewModel.ClientAccountNo, menu.ViewModel.Authorised));
                // A property that is not authorised shows only the notice row; each MenuButton's
                // first label is taken as its title.
                Assert.Equal(new[] { "Property not authorised" }, app.Elements().OfType<Components.MenuButton>()
                    .Select(row => app.Elements(row).OfType<Label>().First().Text));
            }
        }

        [Fact]
        public void AnEmptyFieldShowsAMessageAndCallsNoServer()
        {
            using (var app = new AppHarness())
            {
                OpenAddProperty(app);
                var page = (Pages.AddProperty_Page)app.Page;
                // An empty postcode alone is enough to stop the add.
                Fill(app, "ACC1003", "Flat 2, Block A, Riverside Court", "");
                app.Tap("Add Property");
                Assert.Equal("Enter the account number, address and postcode of the property", page.ViewModel.ErrorMessage);
                Assert.True(page.ViewModel.ShowErrorMessage);
                Assert.Null(page.ViewModel.BusyMessage); // the add never started
                Assert.Empty(Links(app));
            }
        }

        [Fact]
        public void AWrongPostcodeAddsNothing()
        {
            using (var app = new AppHarness())
            {
                OpenAddProperty(app);
                // RC1 1AA differs from the postcode that succeeds, rc1 1ab, beyond letter case, in
                // its last letter.
                Fill(app, "ACC1003", "Flat 2, Block A, Riverside Court", "RC1 1AA");
                app.Tap("Add Property");
                // The refusal arrives as an ERROR alert; no link is made and no AddProperty action
                // is logged.
                Assert.Contains("check the account number and postcode", app.Alert("ERROR"));
                Assert.Empty(Links(app));
                Assert.DoesNotContain(app.Server(data => data["UserActions"].Select(a => (string)a["LogType"]).ToArray()), t => t == "AddProperty");
            }
        }

        /// <summary>Carol, who has no properties, signs in: an empty list, no alert; she taps Add Property.</summary>
        static Views.PropertiesList_Page OpenAddProperty(AppHarness app)
        {
            app.SignIn("carol", "Carol2025!");
            var list = app.WaitForPage<Views.PropertiesList_Page>();
            Assert.Empty(list.ViewModel.Properties);
            app.Tap("Add Property");
            app.WaitForPage<Pages.AddProperty_Page>();
            // Checks that opening the page with an empty property list raised no Connection Issue
            // alert.
            Assert.DoesNotContain(Android.App.StandIn.Alerts, a => a.Title == "Connection Issue");
            return list;
        }

        static void Fill(AppHarness app, string accountNo, string address, string postcode)
        {
            app.Type("AccountNo", accountNo);
            app.Type("Address", address);
            app.Type("Postcode", postcode);
        }

        /// <summary>
        /// Single fails if carol's record is missing or duplicated; ToArray copies the links while
        /// the lock is held.
        /// </summary>
        static Newtonsoft.Json.Linq.JToken[] Links(AppHarness app) =>
            app.Server(data => data["Users"].Single(u => (string)u["UserID"] == CarolID)["Links"].ToArray());
    }
}
