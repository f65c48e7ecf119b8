/*
 * Walks alice through her properties list and property menus, and sends bob straight to his single
 * property menu, checking row texts, balances and the account menu. Server data is set up through
 * the AppHarness constructor's lambda, or changed mid-test through app.Server and then shown by
 * refreshing the list. ListRows and MenuRows read the visible list and menu rows, while
 * OpenOptions and TapOption open the side account menu and press one of its buttons. Both tests
 * end at the Login_Page with a LogOff action logged on the server.
 */
using System.Linq;
using StandIn = Android.App.StandIn;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xunit;

namespace TelteNex.Tests
{
    /// <summary>
    /// Jobs 7 and 9: your properties with balances, refresh, open one, log out; the account menu
    /// and the property menu (swipe between properties; the rows each property's state and the
    /// API settings allow); the one-property user lands straight on the property menu.
    /// </summary>
    public class PropertiesTests
    {
        [Fact]
        public void PropertiesWithBalancesRefreshOpenSwipeAndLogOut()
        {
            // ShowJobsPage is set to "0" in the server's APISettings before the app starts; the
            // ACC1001 menu expected below has no View Jobs row.
            using (var app = new AppHarness(data => data["APISettings"]["ShowJobsPage"] = "0"))
            {
                app.SignIn("alice", "Alice2025!");
                var list = app.WaitForPage<Views.PropertiesList_Page>();
                Assert.Equal(new[] { "Account No: ACC1001 Balance: £90.00", "Account No: ACC1002 Balance: £35.00" }, ListRows(app));

                // A payment reaches the server; pulling the list down shows the new balance.
                app.Server(data => { ((JArray)data["Transactions"]).Add(new JObject
                {
                    ["gPLCTFID"] = "71000000-0000-4000-8000-0000000000f1", ["ClientID"] = "c1000000-0000-4000-8000-000000000001",
                    ["TransactionDate"] = "2025-06-01T00:00:00", ["Description"] = "Payment received", ["TransactionType"] = "PAY", ["Amount"] = -40.0,
                }); return 0; });
                ((IListViewController)list.FindByName<ListView>("PropertiesList")).SendRefreshing();
                // The added -40 transaction takes ACC1001's balance from £90.00 to £50.00 once the
                // list reloads, so the page is waited for again before its rows are read.
                app.WaitForPage<Views.PropertiesList_Page>();
                Assert.Contains("Account No: ACC1001 Balance: £50.00", ListRows(app));

                app.Tap("Account No: ACC1002");
                var menu = app.WaitForPage<Pages.PropertyMenu_Page>();
                Assert.Equal("Account No: ACC1002", menu.ViewModel.ClientAccountNo);
                // ACC1002's menu offers only the not-authorised row and no actions.
                Assert.Equal(new[] { "Property not authorised" }, MenuRows(app));

                // Each property's menu sits in a CarouselPage, and setting CurrentPage to its
                // first child on the main thread stands in for a swipe to ACC1001.
                var carousel = (CarouselPage)menu.Parent;
                Device.BeginInvokeOnMainThread(() => carousel.CurrentPage = carousel.Children[0]);
                // Waits for a PropertyMenu_Page that is a different instance from ACC1002's menu.
                app.Until(() => app.Page is Pages.PropertyMenu_Page other && other != menu, "the other property's menu");
                var first = ((Pages.PropertyMenu_Page)app.Page).ViewModel;
                // CurrentBalance is compared as formatted text and Balance as a number through
                // Convert.ToDecimal; both reflect the £50.00 after the refresh.
                Assert.Equal(("Account No: ACC1001", "£50.00", 50m, "Riverside Court"), (first.ClientAccountNo, first.CurrentBalance, System.Convert.ToDecimal(first.Balance), first.DevName));
                Assert.Equal(new[] { "Make A Payment", "View Statement", "View Proposed Works", "Development News", "Development Info", "Documents" }, MenuRows(app));

                var accountMenu = OpenOptions(app);
                Assert.Equal(new[] { "Your Properties", "Account Settings", "Log Out" }, app.Elements(accountMenu.Master).OfType<Button>().Select(b => b.Text));
                // Your Properties leads back to the list, where Log Out is then tapped directly.
                TapOption(app, accountMenu, "Your Properties");
                app.WaitForPage<Views.PropertiesList_Page>();

                app.Tap("Log Out");
                app.WaitForPage<Pages.Login_Page>();
                app.Until(() => app.Server(data => data["UserActions"].Any(a => (string)a["LogType"] == "LogOff")), "LogOff logged");
            }
        }

        [Fact]
        public void TheOnePropertyUserLandsOnThePropertyMenuAndLogsOutFromTheAccountMenu()
        {
            using (var app = new AppHarness())
            {
                app.SignIn("bob", "Bob2025!");
                var menu = app.WaitForPage<Pages.PropertyMenu_Page>();
                Assert.Equal(("Account No: ACC2001", "£35.00"), (menu.ViewModel.ClientAccountNo, menu.ViewModel.CurrentBalance));
                Assert.Contains("View Statement", MenuRows(app));

                TapOption(app, OpenOptions(app), "Log Out");
                var login = app.WaitForPage<Pages.Login_Page>();
                // After logging out from the account menu, the login page is the root of the main
                // NavigationPage and no modal page is left open.
                Assert.Same(login, ((NavigationPage)Application.Current.MainPage).RootPage);
                Assert.Empty(Application.Current.MainPage.Navigation.ModalStack);
                app.Until(() => app.Server(data => data["UserActions"].Any(a => (string)a["LogType"] == "LogOff")), "LogOff logged");
            }
        }

        /// <summary>
        /// Joins each cell's Text and Detail with a space, giving for example "Account No: ACC1001
        /// Balance: £90.00".
        /// </summary>
        static string[] ListRows(AppHarness app) => app.Elements().OfType<TextCell>().Select(c => c.Text + " " + c.Detail).ToArray();

        /// <summary>The headers of the property menu's rows.</summary>
        static string[] MenuRows(AppHarness app) => app.Elements().OfType<Components.MenuButton>()
            .Select(row => app.Elements(row).OfType<Label>().First().Text).ToArray();

        /// <summary>Taps the property menu's Options and returns the account menu it opens.</summary>
        static Pages.AccountMenu_MasterDetailsPage OpenOptions(AppHarness app)
        {
            app.Tap("Options");
            // Takes the newest AccountMenu_MasterDetailsPage recorded in StandIn.Pages, which is
            // the one the tap has just shown.
            var accountMenu = StandIn.Pages.OfType<Pages.AccountMenu_MasterDetailsPage>().Last();
            app.Until(() => accountMenu.IsPresented, "the side menu");
            return accountMenu;
        }

        /// <summary>
        /// Single throws unless exactly one button in the master carries that text, and SendClicked
        /// raises the button's Clicked event as a tap would.
        /// </summary>
        static void TapOption(AppHarness app, Pages.AccountMenu_MasterDetailsPage accountMenu, string text) =>
            app.Elements(accountMenu.Master).OfType<Button>().Single(b => b.Text == text).SendClicked();
    }
}
