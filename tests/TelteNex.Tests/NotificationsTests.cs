using System;
using System.Collections.Concurrent;
using System.Linq;
using Android.App;
using Newtonsoft.Json.Linq;
using TelteNex.Server;
using TelteNex.Views;
using Xunit;

namespace TelteNex.Tests
{
    /// <summary>
    /// Job 18: while the app runs, it polls the server every ten seconds and raises a notification
    /// of new development news and statements; Log Out stops the polling.
    /// </summary>
    public class NotificationsTests
    {
        [Fact]
        public void NewNewsPostIsNotifiedAndLogOutStopsThePolls()
        {
            // The server keeps no record of calls: its PingNotifications handler is wrapped to note
            // each one (inside the server's lock, as the handler runs).
            const string route = "Notifications/PingNotifications";
            var ping = Routes.Map[route];
            var pings = new ConcurrentQueue<DateTime>();
            Routes.Map[route] = c => { pings.Enqueue(DateTime.UtcNow); return ping(c); };
            try
            {
                using (var app = new AppHarness())
                {
                    app.SignIn("alice", "Alice2025!");
                    app.WaitForPage<PropertiesList_Page>();
                    // This worker's first poll comes ten seconds after the list has loaded.
                    DateTime loaded = DateTime.UtcNow;
                    app.Until(() => pings.Any(t => t > loaded.AddSeconds(9)), "the first poll", 30000);

                    // Added once the first poll is answered (the server's lock keeps them apart): a
                    // post for ACC1001's block (Block A), so one of alice's two properties has it.
                    app.Server(data =>
                    {
                        ((JArray)data["News"]).Add(new JObject
                        {
                            ["DevelopmentNewsID"] = Guid.NewGuid().ToString(), ["DevelopmentID"] = "d0000000-0000-4000-8000-000000000001",
                            ["BlockID"] = "b0000000-0000-4000-8000-000000000001", ["Title"] = "Bin store repainted",
                            ["Body"] = "The Block A bin store has been repainted.", ["CreatedDate"] = DateTime.UtcNow,
                        });
                        return true;
                    });
                    app.Until(() => StandIn.Notifications.Any(), "the notification", 30000);
                    Assert.Equal("You have 1 new development news posts.", StandIn.Notifications.Single().Text);

                    app.Tap("Log Out");
                    int atLogOut = pings.Count;
                    Assert.False(StandIn.WaitFor(() => pings.Count > atLogOut, 15000), "a poll reached the server after Log Out");
                    Assert.Single(StandIn.Notifications);
                }
            }
            finally
            {
                Routes.Map[route] = ping;
            }
        }
    }
}
