/*
 * Opens ACC1001's proposed works as alice and checks the list, the open work's details, voting on
 * it and a payment towards it. OpenWorks reaches the list and waits for its two rows. Rows reads
 * each row's labels from the table named StatementsList, and Actions takes a snapshot of the
 * server's UserActions. Votes and payments are checked both on screen and in the server's Votes,
 * PaymentTransactions and UserActions.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xunit;

namespace TelteNex.Tests
{
    /// <summary>
    /// Job 13: proposed works of a property: the list, a work's details, voting on it, and paying
    /// towards it.
    /// </summary>
    public class ProposedWorksTests
    {
        /// <summary>
        /// Matched against the ClientID of votes, payments and logged actions.
        /// </summary>
        private const string Acc1001 = "c1000000-0000-4000-8000-000000000001";
        /// <summary>
        /// Matched against ProposedWorkID in the kept votes and payments for the Roof repairs work.
        /// </summary>
        private const string RoofRepairs = "9a000000-0000-4000-8000-000000000001";

        [Fact]
        public void WorksListNewestFirstAndTheOpenWorkTakesAVoteAndAPayment()
        {
            using (var app = new AppHarness())
            {
                OpenWorks(app);
                // The date label is skipped, so the check does not depend on date formatting. The
                // remaining labels are joined, for example status "Open", name "Roof repairs" and
                // number "12".
                Assert.Equal(new[] { "Open Roof repairs 12", "Completed Car park resurfacing 11" },
                    Rows(app).Select(r => string.Join(" ", r.Skip(1))));
                // The works list shows no balance label.
                Assert.DoesNotContain(app.Labels(), l => l.StartsWith("Balance"));

                app.Tap("Roof repairs");
                app.WaitForPage<Pages.ProposedWorksDetails_Page>();
                // Superset only needs these labels to be among those shown. A share of 1/24 of the
                // £24000.00 target gives the £1000.00 amount due.
                Assert.Superset(new HashSet<string>
                {
                    "Roof repairs", "Status: Open", "Target Amount: £24000.00", "Achieved Amount: £1250.00", "Your Share: 1/24 (4.1667%)",
                    "Amount Due: £1000.00", "Amount Outstanding: £750.00", "Votes For: 1", "Votes Against: 0", "Votes Received: 1 of 4", "Your Vote: Not voted",
                }, app.Labels().ToHashSet());

                app.Tap("Vote For");
                app.Until(() => app.Labels().Contains("Your Vote: For"), "the vote shown");
                // The vote for raises Votes For from 1 to 2.
                Assert.Superset(new HashSet<string> { "Votes For: 2", "Votes Against: 0" }, app.Labels().ToHashSet());
                Assert.Contains(Actions(app), a => (string)a["LogType"] == "PWVote" && (string)a["ClientID"] == Acc1001);

                app.Tap("Make A Payment");
                app.WaitForPage<Views.Payments_Page>();
                // The payment page opened from the work starts with the work's £750.00 outstanding
                // amount as its total.
                Assert.Contains("Total: £750.00", app.Labels());
                app.Tap("Pay");
                app.Until(() => StandIn.Uris.Count == 1, "the card payment page");
                var kept = app.Server(data => (JObject)data["PaymentTransactions"].Last.DeepClone());
                // The kept payment carries the work's id in ProposedWorkID, unlike a payment
                // towards the balance.
                Assert.Equal((Acc1001, 750m, RoofRepairs), ((string)kept["ClientID"], (decimal)kept["Amount"], (string)kept["ProposedWorkID"]));
                Assert.Equal((string)kept["RedirectUrl"], StandIn.Uris.Single().ToString());
                Assert.Contains(Actions(app), a => (string)a["LogType"] == "PWPaymentAttempt" && (string)a["ClientID"] == Acc1001);
            }
        }

        [Fact]
        public void VotingAgainstAfterForMovesTheVote()
        {
            using (var app = new AppHarness())
            {
                OpenWorks(app);
                app.Tap("Roof repairs");
                app.WaitForPage<Pages.ProposedWorksDetails_Page>();
                app.Tap("Vote For");
                app.Until(() => app.Labels().Contains("Your Vote: For"), "the vote for");
                app.Tap("Vote Against");
                app.Until(() => app.Labels().Contains("Your Vote: Against"), "the vote against");
                // Moving the vote takes it off For (back to 1) and puts it on Against, while
                // alice's vote is still counted once in the 2 of 4 received.
                Assert.Superset(new HashSet<string> { "Votes For: 1", "Votes Against: 1", "Votes Received: 2 of 4" }, app.Labels().ToHashSet());
                // The server keeps a single vote row for this client and work, and its Vote is now
                // false.
                Assert.Equal(new[] { false }, app.Server(data => data["Votes"]
                    .Where(v => (string)v["ClientID"] == Acc1001 && (string)v["ProposedWorkID"] == RoofRepairs).Select(v => (bool)v["Vote"]).ToArray()));
            }
        }

        [Fact]
        public void ReadOnlyWorkShowsNoArrowAndDoesNotOpen()
        {
            using (var app = new AppHarness())
            {
                OpenWorks(app);
                // A row has an arrow when its Image's file name is not empty: the open work has
                // one and the completed work has none.
                var arrows = app.Find<TableView>("StatementsList").Root.SelectMany(section => section)
                    .Select(cell => ((FileImageSource)app.Elements(cell).OfType<Image>().Single().Source).File != "");
                Assert.Equal(new[] { true, false }, arrows);

                // The pages shown so far are counted, so that tapping the completed work and then
                // the open one must add exactly one page.
                int shown = StandIn.Pages.Count;
                app.Tap("Car park resurfacing");
                app.Tap("Roof repairs");
                app.WaitForPage<Pages.ProposedWorksDetails_Page>();
                Assert.Single(StandIn.Pages.Skip(shown));
                Assert.Contains("Roof repairs", app.Labels());
            }
        }

        /// <summary>Signs in as alice, opens ACC1001's menu and its proposed works, and waits for the list.</summary>
        private static void OpenWorks(AppHarness app)
        {
            app.OpenMenuRow("View Proposed Works");
            app.WaitForPage<Pages.ProposedWorks_Page>();
            // The rows arrive after the page does, so the list is waited on until both works are
            // present.
            app.Until(() => Rows(app).Length == 2, "the proposed works");
        }

        /// <summary>Each listed work's label texts: date, status, name, number.</summary>
        private static string[][] Rows(AppHarness app) => app.Find<TableView>("StatementsList").Root.SelectMany(section => section)
            .Select(cell => app.Elements(cell).OfType<Label>().Select(l => l.Text).ToArray()).ToArray();


        /// <summary>
        /// Returns the server's UserActions as a list for the assertions to search.
        /// </summary>
        private static List<JToken> Actions(AppHarness app) => app.Server(data => data["UserActions"].ToList());
    }
}
