/*
 * Drives the Make A Payment page for alice's ACC1001 and checks both the page and the server's
 * data. Each test opens its own AppHarness and reaches the page through OpenPayment. It then sets
 * the amount with Amount and the donation switch, taps Pay, and reads the server's
 * PaymentTransactions and UserActions through app.Server. A kept payment shows up as one URI in
 * StandIn.Uris, and a refused one as none.
 */
using System.Linq;
using System.Net.Http;
using Android.App;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xunit;

namespace TelteNex.Tests
{
    /// <summary>
    /// Job 12: make a payment, with the optional charity donation, towards a property's balance (a
    /// payment towards a proposed work is part of ProposedWorksTests).
    /// </summary>
    public class PaymentTests
    {
        /// <summary>
        /// Compared with the ClientID of kept payments and logged actions, which must name the
        /// ACC1001 property that OpenPayment opens.
        /// </summary>
        private const string Acc1001 = "c1000000-0000-4000-8000-000000000001";

        [Fact]
        public void PaymentWithDonationIsKeptAndOpensItsUnpaidPaymentPage()
        {
            using (var app = new AppHarness())
            {
                OpenPayment(app);
                Assert.Contains("Account No: ACC1001", app.Labels());
                Amount(app, "50.00");
                app.Elements().OfType<Switch>().Single().IsToggled = true;
                app.Tap("Pay");

                app.Until(() => StandIn.Uris.Count == 1, "the card payment page");
                // DeepClone copies the last kept payment, so the asserts below read that copy
                // after the app.Server call rather than the server's live data.
                var kept = app.Server(data => (JObject)data["PaymentTransactions"].Last.DeepClone());
                // Paying 50.00 with the switch on keeps a donation of 2. ProposedWorkID stays null
                // because this payment is towards the balance.
                Assert.Equal((Acc1001, 50m, 2m, null), ((string)kept["ClientID"], (decimal)kept["Amount"], (decimal)kept["DonationAmount"], (string)kept["ProposedWorkID"]));
                Assert.Equal(("Alice", "RC1 1AA", "alice@example.com"), ((string)kept["PaymentInfo"]["FirstName"], (string)kept["PaymentInfo"]["PostCode"], (string)kept["PaymentInfo"]["Email"]));
                // The app opens exactly the RedirectUrl that the server stored with the payment.
                Assert.Equal((string)kept["RedirectUrl"], StandIn.Uris.Single().ToString());
                Assert.Contains(app.Server(data => data["UserActions"].ToList()), a => (string)a["LogType"] == "PaymentAttempt" && (string)a["ClientID"] == Acc1001);

                // The card payment page itself is fetched: 50.00 plus the 2.00 donation gives the
                // 52.00 total, and the page still reports the payment as not paid.
                string page = new HttpClient().GetStringAsync(StandIn.Uris.Single()).Result;
                Assert.Contains("Total: 52.00", page);
                Assert.Contains("not paid", page);
            }
        }

        [Fact]
        public void DonationSwitchAddsAndRemovesTheDonationFromTheTotal()
        {
            using (var app = new AppHarness())
            {
                OpenPayment(app);
                Assert.Contains("Add a donation to the Riverside Community Trust", app.Labels());
                var donation = app.Elements().OfType<Switch>().Single();
                // Each toggle is read back at once. Starting from the £90.00 balance, switching on
                // adds 2.00 to give £92.00, and switching off returns to £90.00. The switch ends
                // off, so the kept DonationAmount is 0.
                Assert.Equal(new[] { "Total: £90.00", "Total: £92.00", "Total: £90.00" }, new[] { false, true, false }
                    .Select(on => { donation.IsToggled = on; return app.Labels().Single(l => l.StartsWith("Total")); }));
                app.Tap("Pay");
                app.Until(() => StandIn.Uris.Count == 1, "the card payment page");
                Assert.Equal(0m, app.Server(data => (decimal)data["PaymentTransactions"].Last["DonationAmount"]));
            }
        }

        [Theory]
        [InlineData("0")]
        [InlineData("")]
        public void AmountOfZeroOrClearedIsRefusedAndNothingIsKept(string amount)
        {
            using (var app = new AppHarness())
            {
                OpenPayment(app);
                int kept = app.Server(data => data["PaymentTransactions"].Count());
                Amount(app, amount);
                // Amount posts the text to the main thread, so the test waits for the total to
                // follow it; both "0" and an empty field give £0.00.
                app.Until(() => app.Labels().Contains("Total: £0.00"), "the total following the field");
                app.Tap("Pay");
                Assert.Contains("greater than zero", app.Alert("Make A Payment"));
                // A refused payment keeps no transaction and opens no URI.
                Assert.Equal(kept, app.Server(data => data["PaymentTransactions"].Count()));
                Assert.Empty(StandIn.Uris);
            }
        }

        /// <summary>Signs in as alice and opens ACC1001's Make A Payment from its property menu.</summary>
        private static void OpenPayment(AppHarness app)
        {
            app.OpenMenuRow("Make A Payment");
            app.WaitForPage<Views.Payments_Page>();
        }

        /// <summary>Types into the page's amount entry (the first entry, under the "Amount" label).</summary>
        private static void Amount(AppHarness app, string text)
        {
            // The change is posted with BeginInvokeOnMainThread, so it lands some time after this
            // method returns; callers that depend on it wait on the labels.
            Device.BeginInvokeOnMainThread(() => app.Elements().OfType<Entry>().First().Text = text);
        }

    }
}
