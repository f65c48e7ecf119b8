/*
 * Runs a polling loop on a thread-pool task until its token is cancelled. Each pass waits ten
 * seconds and broadcasts a TickedUpdate under "TickedMessage" through MessagingCenter. It then
 * sends the latest development-news and invoice IDs of every property in AppSession.PropertyList
 * to the server and copies the returned IDs and counts back onto the matching properties. When the
 * counts add up to more than zero, it raises a local notification on the main thread.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using TelteNex.ViewModels;
using TelteNex.Models;
using TelteNex.Models;
using Xamarin.Forms;
using TelteNex;
using System.Collections.Generic;
using System.Linq;
using static TelteNex.NotificationsExtensions;

namespace TelteNex.Helper_Classes
{
    public class BackgroundWorker
    {
        public class StartLongRunningTaskMessage { }
        public class StopLongRunningTaskMessage { }
        public class TickedUpdate
        {
            public string Message { get; set; }
        }
        
        /// <summary>
        /// Polls every ten seconds until cancelled. The token is checked at the start of each pass
        /// and ends the delay, so no poll follows a stop.
        /// </summary>
        public async Task RunUpdate(CancellationToken token)
        {
            LocalNotification localNotification = new LocalNotification();

            await Task.Run(async () =>
            {
                // The loop ends only through cancellation, a null PropertyList, or an exception
                // escaping a pass.
                for (long i = 0; i < long.MaxValue; ++i)
                {
                    token.ThrowIfCancellationRequested();
                    // Cancelling during the wait makes Task.Delay throw TaskCanceledException, so
                    // the returned task ends cancelled rather than completed.
                    await Task.Delay(10000, token);
                    
                    MessagingCenter.Send(new TickedUpdate()
                    {
                        Message = "This is an update message"
                    }
                    , "TickedMessage");

                    var propertyList = AppSession.PropertyList;

                    // This return leaves the whole loop, not just the current pass, so polling
                    // stops until RunUpdate is started again.
                    if (propertyList == null)
                        return;

                    List<PropertyNotifications> propertyNotifications = new List<PropertyNotifications>();

                    
                    foreach (var property in propertyList)
                    {
                        var propertyNotification = new PropertyNotifications()
                        {
                            ClientID = property.ClientID,
                            LatestDevNews = property.LatestDevNews.ToString(),
                            LatestInvoice = property.LatestInvoice.ToString()
                        };

                        propertyNotifications.Add(propertyNotification);

                    }

                    await Task.Run(() =>
                    {
                        // When the ping fails, propertyNotifications stays the request list built
                        // above, whose NoNewDevNews and NoNewInvoices the initializer leaves
                        // unset.
                        if (RPMAPI.PingStatus)
                        {
                            propertyNotifications = (List<PropertyNotifications>)RPMAPI.Session.Notifications.PingNotifications(propertyNotifications);
                        }
                    });

                    //Parse them out
                   
                    int noOfDevelopmentNews = 0;
                    int noOfInvoices = 0;

                    foreach (var propertyNotification in propertyNotifications)
                    {
                        // Looks the property up again by ClientID in AppSession.PropertyList.
                        // First throws if the server returns an ID with no match, which faults the
                        // task.
                        var property = AppSession.PropertyList.First(x => x.ClientID == propertyNotification.ClientID);

                        // The request sent these IDs as Guid.ToString text, so unchanged values
                        // parse back. Any text that is not a GUID makes the constructor throw
                        // FormatException.
                        property.LatestDevNews = new Guid(propertyNotification.LatestDevNews);
                        property.LatestInvoice = new Guid(propertyNotification.LatestInvoice);

                        property.NoNewDevNews = propertyNotification.NoNewDevNews ?? 0;
                        property.NoNewInvoices = propertyNotification.NoNewInvoices ?? 0;

                        noOfDevelopmentNews += property.NoNewDevNews;
                        noOfInvoices += property.NoNewInvoices;

                    }

                    if (noOfDevelopmentNews + noOfInvoices > 0)
                    {
                        // For 2 news posts and 3 invoices the text is "You have 2 new development
                        // news posts and 3 new statements." with a badge of 5; for 0 and 1 it is
                        // "You have 1 new statements."
                        var textMessage = "You have ";

                        if (noOfDevelopmentNews > 0)
                            textMessage = textMessage + noOfDevelopmentNews.ToString() + " new development news posts";

                        if (noOfDevelopmentNews > 0 && noOfInvoices > 0)
                            textMessage = textMessage + " and ";

                        if (noOfInvoices > 0)
                            textMessage = textMessage + noOfInvoices.ToString() + " new statements";

                        textMessage = textMessage + ".";

                        localNotification = new LocalNotification()
                        {
                            Header = AppSession.CompanyName,
                            Text = textMessage,
                            ID = Guid.NewGuid().ToString(),
                            BadgeCounter = noOfDevelopmentNews + noOfInvoices
                        };



                        Device.BeginInvokeOnMainThread(() =>
                               DependencyService.Get<IPushNotify>().PushMessage(localNotification));
                    }


                }
            }, token);
        }

    }
}
