using System.Collections.Generic;
using Android.App;
using Android.Support.V4.App;
using TelteNex;

[assembly: Xamarin.Forms.Dependency(typeof(Client_Default.Droid.Droid_Interfaces.PushNotify_Droid))]

namespace Client_Default.Droid.Droid_Interfaces
{
    /// <summary>
    /// Local notifications on Android: each message is raised through the notification manager,
    /// with its badge count as the notification's number.
    /// </summary>
    class PushNotify_Droid : IPushNotify
    {
        private readonly List<LocalNotification> messages = new List<LocalNotification>();

        public void PushMessage(LocalNotification notification)
        {
            Notification androidNotification = new NotificationCompat.Builder(Application.Context)
                .SetContentTitle(notification.Header)
                .SetContentText(notification.Text)
                .SetNumber(notification.BadgeCounter)
                .Build();

            lock (messages)
            {
                messages.Add(notification);
                NotificationManagerCompat.From(Application.Context).Notify(messages.Count, androidNotification);
            }
        }

        /// <summary>
        /// The launcher's badge counts the notifications shown, so clearing them clears it.
        /// </summary>
        public void ResetApplicationBadge()
        {
            NotificationManagerCompat.From(Application.Context).CancelAll();
        }

        public List<LocalNotification> QueryMessages()
        {
            lock (messages)
            {
                return new List<LocalNotification>(messages);
            }
        }
    }
}
