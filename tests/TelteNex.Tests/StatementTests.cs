/*
 * Tests the statement flow end to end through the harness. OpenStatement clears saved invoice PDFs
 * and opens the statement. Cells and Rows poll a TableView until it fills and then read its
 * labels, while Viewed waits for the PDF viewer Intent and returns the text of the file it shows.
 * The tests tap rows to reach the charges and charge-details pages and check which rows open. They
 * also edit the server data to cover a missing description, missing dates, no transactions, and a
 * download served from the saved file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xunit;

namespace TelteNex.Tests
{
    /// <summary>
    /// Job 11: the statement of a property, the charges of an invoice, a charge's details, and the
    /// downloads of the invoice PDF and the supplier's invoice PDF.
    /// </summary>
    public class StatementTests
    {
        [Fact]
        public void StatementInvoiceChargesAndBothPdfsDownload()
        {
            using (var app = new AppHarness())
            {
                OpenStatement(app);
                // Each row is compared without its first label, leaving its kind and two amounts
                // joined by spaces.
                Assert.Equal(new[]
                {
                    "PAYMENT £90.00 £50.00 CR",
                    "INV: 1002 £140.00 £70.00",
                    "PAYMENT £70.00 £200.00 CR",
                    "INV: 1001 £270.00 £150.00",
                    "BALANCE BROUGHT FORWARD £120.00 £120.00",
                }, Rows(app, "StatementsList").Select(r => string.Join(" ", r.Skip(1))));
                Assert.Superset(new HashSet<string> { "Account No: ACC1001", "Balance: £90.00" }, app.Labels().ToHashSet());

                app.Tap("INV: 1001");
                app.WaitForPage<Pages.Charges_Page>();
                Assert.Equal(new[] { "Communal cleaning, January", "Buildings insurance 2025" }, Rows(app, "ChargesList").Select(r => r[0]));
                // £150.00 is the second amount on the INV: 1001 statement row, shown again on that
                // invoice's charges page.
                Assert.Contains("£150.00", app.Labels());
                app.Tap("Download Invoice");
                Assert.Contains("Invoice 1001", Viewed(app, 1));

                app.Tap("Communal cleaning, January");
                app.WaitForPage<Pages.ChargeDetails_Page>();
                // Share Amount is Full Amount times Share: £1200.00 × 1/24 = £50.00.
                Assert.Superset(new HashSet<string> { "Communal cleaning, January", "Full Amount: £1200.00", "Share: 1/24", "Share Amount: £50.00", "Supplier Invoice: SUP-5501" }, app.Labels().ToHashSet());
                app.Tap("Download Supplier Invoice");
                // Viewed counts every viewer Intent since start, so the supplier PDF must be the
                // second one.
                Assert.Contains("Supplier invoice SUP-5501", Viewed(app, 2));
            }
        }

        [Fact]
        public void OnlyInvoiceRowsOpenAndOnlySupplierInvoicedChargesDownload()
        {
            using (var app = new AppHarness())
            {
                OpenStatement(app);
                foreach (var cell in Cells(app, "StatementsList"))
                {
                    // The second label holds the row kind, and only rows starting "INV: " should
                    // carry an arrow.
                    string kind = app.Elements(cell).OfType<Label>().ElementAt(1).Text;
                    Assert.Equal(kind.StartsWith("INV: "), Arrow(app, cell));
                }
                // Exactly one page may be pushed after this count, because tapping the payment and
                // brought-forward rows opens nothing.
                int shown = StandIn.Pages.Count;
                app.Tap("PAYMENT");
                app.Tap("BALANCE BROUGHT FORWARD");
                app.Tap("INV: 1002");
                app.WaitForPage<Pages.Charges_Page>();
                Assert.Single(StandIn.Pages.Skip(shown));
                app.Tap("Lift maintenance contract");
                app.WaitForPage<Pages.ChargeDetails_Page>();
                Assert.Contains("Share Amount: £30.00", app.Labels());
                // The lift charge has no supplier invoice, so its download button stays hidden.
                Assert.False(app.Elements().OfType<Button>().Single(b => b.Text == "Download Supplier Invoice").IsVisible);
            }
        }

        [Fact]
        public void SecondInvoiceDownloadIsServedFromTheSavedFile()
        {
            using (var app = new AppHarness())
            {
                OpenStatement(app);
                app.Tap("INV: 1001");
                app.WaitForPage<Pages.Charges_Page>();
                app.Tap("Download Invoice");
                Viewed(app, 1);

                // With invoice 1001's transaction removed from the server, only the file saved by
                // the first download can satisfy the second download. The lambda returns 0 because
                // Server is used for a result elsewhere.
                app.Server(data => { data["Transactions"].First(t => (int?)t["InvoiceNo"] == 1001).Remove(); return 0; });
                app.Tap("Download Invoice");
                Assert.Contains("Invoice 1001", Viewed(app, 2));
                Assert.DoesNotContain(StandIn.Alerts, a => a.Title == "Unable to Download Invoice");
            }
        }

        /// <summary>A payment with no description, a line with no date and a charge with no date are listed like the others.</summary>
        [Fact]
        public void LinesAndChargesWithoutADescriptionOrDateAreListed()
        {
            // The action passed to AppHarness edits the server data that this test starts with.
            using (var app = new AppHarness(data =>
            {
                var transactions = data["Transactions"].Where(t => (string)t["ClientID"] == "c1000000-0000-4000-8000-000000000001").ToList();
                transactions.Last()["Description"] = null;
                transactions.First()["TransactionDate"] = null;
                data["Charges"].Single(c => (string)c["Description"] == "Buildings insurance 2025")["ChargeDate"] = null;
            }))
            {
                OpenStatement(app);
                var rows = Rows(app, "StatementsList");
                // The row kinds are unchanged, so a payment without a description still reads
                // PAYMENT.
                Assert.Equal(new[] { "PAYMENT", "INV: 1002", "PAYMENT", "INV: 1001", "BALANCE BROUGHT FORWARD" }, rows.Select(r => r[1]));
                // With the first transaction's date cleared, the last row's first label has no
                // text.
                Assert.Null(rows.Last()[0]);

                app.Tap("INV: 1001");
                app.WaitForPage<Pages.Charges_Page>();
                // The charge with no date now lists ahead of the dated cleaning charge, the
                // reverse of the order in the first test.
                Assert.Equal(new[] { "Buildings insurance 2025", "Communal cleaning, January" }, Rows(app, "ChargesList").Select(r => r[0]));
            }
        }

        [Fact]
        public void StatementWithNoTransactionsSaysSo()
        {
            // Every transaction of this client ID is removed before the app starts.
            using (var app = new AppHarness(data => ((JArray)data["Transactions"]).Where(t => (string)t["ClientID"] == "c1000000-0000-4000-8000-000000000001").ToList().ForEach(t => t.Remove())))
            {
                OpenStatement(app);
                Assert.Equal("You have no transaction history", app.Alert("No Transactions Found"));
            }
        }

        /// <summary>Signs in as alice, opens ACC1001's menu and its statement; forgets invoices saved by earlier runs.</summary>
        private static void OpenStatement(AppHarness app)
        {
            // PDFs saved by earlier runs would let downloads skip the server. SUP5501 matches
            // SUP-5501 once the filter tested in RuleTests drops the hyphen.
            foreach (var saved in new[] { "1001.pdf", "1002.pdf", "SUP5501.pdf" })
                File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), saved));
            app.OpenMenuRow("View Statement");
            app.WaitForPage<Pages.Statements_Page>();
        }

        /// <summary>The table's rows, once it has some (the page fills it after its view model stops being busy).</summary>
        private static Cell[] Cells(AppHarness app, string table)
        {
            Cell[] cells = null;
            // The lambda stores each poll's cells, so the returned array is the one from the poll
            // that found rows.
            app.Until(() => (cells = app.Find<TableView>(table).Root.SelectMany(section => section).ToArray()).Length > 0, "the rows of " + table);
            return cells;
        }

        /// <summary>Each row's label texts, in the order the row shows them.</summary>
        private static string[][] Rows(AppHarness app, string table) =>
            Cells(app, table).Select(cell => app.Elements(cell).OfType<Label>().Select(l => l.Text).ToArray()).ToArray();

        /// <summary>
        /// A row counts as having an arrow when its only Image has a non-empty file name.
        /// </summary>
        private static bool Arrow(AppHarness app, Cell cell) => ((FileImageSource)app.Elements(cell).OfType<Image>().Single().Source).File != "";


        /// <summary>Waits for the viewer Intent number n, checks it is a PDF, and returns the text of the file it shows.</summary>
        private static string Viewed(AppHarness app, int n)
        {
            // n is the running count of Intents, so callers must pass 1, 2 and so on, in the order
            // the downloads happen.
            app.Until(() => StandIn.Intents.Count == n, "the PDF viewer");
            var intent = StandIn.Intents.Last();
            Assert.Equal((Intent.ActionView, "application/pdf"), (intent.Action, intent.Type));
            string pdf = File.ReadAllText(intent.Data.Path);
            // The header check proves the viewed file is a PDF.
            Assert.StartsWith("%PDF", pdf);
            return pdf;
        }
    }
}
