using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using TelteNex.Pages;
using TelteNex.Views;
using Xamarin.Forms;
using Xunit;

namespace TelteNex.Tests
{
    /// <summary>
    /// Jobs 14 to 17, each from its row of ACC1001's property menu (alice): the jobs of the
    /// property and a job's details, development news and a news post, development info (call or
    /// e-mail a manager), and documents (list and open one).
    /// </summary>
    public class DevelopmentTests
    {
        /// <summary>Job 14: the open jobs of the property, its block and development, newest first; a tapped job's details match it.</summary>
        [Fact]
        public void JobsListsOpenJobsAndATappedJobShowsItsDetails()
        {
            using (var app = OpenMenuRow("View Jobs"))
            {
                app.Until(() => Rows(app).Any(), "the jobs");
                Assert.Equal(new[] { "5001/1  Leaking tap in kitchen", "5002/1  Replace stair lighting in Block A" }, Rows(app));

                app.Tap("5001/1  Leaking tap in kitchen");
                app.WaitForPage<JobDetails_Page>();
                var shown = app.Labels();
                foreach (var text in new[] { "5001/1", new DateTime(2025, 5, 10).ToString("d"), "Riverton Plumbing", "Leaking tap in kitchen", "In progress", "Normal" })
                    Assert.Contains(text, shown);
            }
        }

        /// <summary>Job 14: completed jobs are left out until the switch is on, and leave again when it is off.</summary>
        [Fact]
        public void CompletedJobsShowOnlyWhileTheSwitchIsOn()
        {
            using (var app = OpenMenuRow("View Jobs"))
            {
                const string completed = "5003/1  Repair gate intercom";
                app.Until(() => Rows(app).Any(), "the jobs");
                Assert.DoesNotContain(completed, Rows(app));

                Toggle(app, true);
                app.Until(() => Rows(app).Contains(completed), "the completed job");
                Assert.Equal(3, Rows(app).Count());

                Toggle(app, false);
                app.Until(() => !Rows(app).Contains(completed), "the completed job to leave");
                Assert.Equal(2, Rows(app).Count());
            }
        }

        /// <summary>Job 15: a tapped news post opens with its title, date and text, and its opening is logged.</summary>
        [Fact]
        public void NewsPostOpensWithItsText()
        {
            using (var app = OpenMenuRow("Development News"))
            {
                app.WaitForPage<DevNewsPage>();
                app.Tap("Summer garden party");

                app.WaitForPage<DevelopmentNewsPost>();
                var shown = app.Labels();
                Assert.Contains("Summer garden party", shown);
                Assert.Contains(new DateTime(2025, 6, 1).ToString("D"), shown);
                Assert.Contains("Join your neighbours in the courtyard garden on 21 June from 2pm. Food and drinks provided.", shown);
                app.Until(() => app.Server(data => data["UserActions"].Any(a => (string)a["LogType"] == "NewsItemOpened" && (string)a["Description"] == "Summer garden party")), "NewsItemOpened on the server");
            }
        }

        /// <summary>Job 15: the news list holds the development's and the block's posts, newest first, but not another block's or development's.</summary>
        [Fact]
        public void NewsListHoldsTheDevelopmentsAndTheBlocksPostsOnly()
        {
            using (var app = OpenMenuRow("Development News"))
            {
                app.WaitForPage<DevNewsPage>();
                Assert.Equal(new[] { "Summer garden party", "Block A lift maintenance" }, Rows(app));
            }
        }

        /// <summary>Job 16: both managers of the development are shown; a phone number opens a tel: URI, an e-mail address a mailto: URI (logged).</summary>
        [Fact]
        public void DevInfoShowsBothManagersAndCallsOrMailsThem()
        {
            using (var app = OpenMenuRow("Development Info"))
            {
                app.WaitForPage<DevInfoPage>();
                app.Until(() => app.Labels().Contains("Tom Helper"), "the managers");
                var shown = app.Labels();
                foreach (var text in new[] { "Property Manager", "Sarah Manager", "01632960101", "sarah.manager@teltenex.example",
                    "Assistant Property Manager", "Tom Helper", "01632960102", "tom.helper@teltenex.example" })
                    Assert.Contains(text, shown);
                Assert.Single(app.Elements().OfType<Image>()); // Sarah's picture; Tom has none

                app.Tap("01632960101");
                app.Tap("tom.helper@teltenex.example");
                app.Until(() => StandIn.Uris.Count == 2, "two URIs opened");
                Assert.Equal(new[] { "tel:01632960101", "mailto:tom.helper@teltenex.example" }, StandIn.Uris.Select(u => u.OriginalString));
                app.Until(() => app.Server(data => data["UserActions"].Any(a => (string)a["LogType"] == "PMEmailAddressClicked"
                    && (string)a["Description"] == "Tom Helper - tom.helper@teltenex.example")), "PMEmailAddressClicked on the server");
            }
        }

        /// <summary>Job 17: the client's documents (its own, its block's, its development's) are listed; opening one writes its PDF and shows the viewer Intent.</summary>
        [Fact]
        public void DocumentsListsTheClientsDocumentsAndOpensOneAsPdf()
        {
            using (var app = OpenMenuRow("Documents"))
            {
                app.WaitForPage<DocumentsPage>();
                var shown = app.Labels();
                foreach (var text in new[] { "Block A fire risk assessment", "Annual budget 2025", "Lease summary, Flat 1" })
                    Assert.Contains(text, shown);
                Assert.DoesNotContain("Block B asbestos survey", shown);

                // Saved under the document's id without its hyphens, in the app's Personal folder;
                // a copy left by an earlier run would be opened without the server.
                string written = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "dc000000000040008000000000000001.pdf");
                File.Delete(written);
                app.Tap("Annual budget 2025");
                app.Until(() => StandIn.Intents.Any(), "the viewer Intent");
                var intent = StandIn.Intents.Single();
                Assert.Equal((Android.Content.Intent.ActionView, "application/pdf"), (intent.Action, intent.Type));
                Assert.Equal("content://com.teltenex.clientdefault.fileprovider" + Path.Combine(StandIn.Folder, "external", "report.pdf"), intent.Data.ToString());

                string pdf = File.ReadAllText(written);
                Assert.StartsWith("%PDF-", pdf);
                Assert.Contains("(Annual budget 2025) Tj", pdf);
                Assert.Equal(pdf, File.ReadAllText(Path.Combine(StandIn.Folder, "external", "report.pdf")));
            }
        }

        private static AppHarness OpenMenuRow(string title)
        {
            var app = new AppHarness();
            app.OpenMenuRow(title);
            return app;
        }

        private static void Toggle(AppHarness app, bool on)
        {
            Device.BeginInvokeOnMainThread(() => app.Find<Switch>("ShowCompletedSwitch").IsToggled = on);
        }

        /// <summary>The texts of the page's rows.</summary>
        private static List<string> Rows(AppHarness app) => app.Elements().OfType<TextCell>().Select(c => c.Text).ToList();

    }
}
