// Stands in for Android.Support.V4.App's NotificationCompat.Builder and NotificationManagerCompat
// (Xamarin.Android.Support.Compat): a raised notification is printed and recorded.
using System;
using Android.App;
using Android.Content;

namespace Android.Support.V4.App
{
    public static class NotificationCompat
    {
        public class Builder
        {
            private readonly Notification notification = new Notification();

            public Builder(Context context)
            {
            }

            public Builder SetContentTitle(string title)
            {
                notification.Title = title;
                return this;
            }

            public Builder SetContentText(string text)
            {
                notification.Text = text;
                return this;
            }

            public Builder SetNumber(int number)
            {
                notification.Number = number;
                return this;
            }

            public Notification Build()
            {
                // This returns the same object on every call, so later setters also change
                // notifications already built. Android builds a new one each time.
                return notification;
            }
        }
    }

    /// <summary>The status bar: notifications shown until cancelled.</summary>
    public class NotificationManagerCompat
    {
        public static NotificationManagerCompat From(Context context)
        {
            return new NotificationManagerCompat();
        }

        public void Notify(int id, Notification notification)
        {
            Console.WriteLine($"[notification] {notification.Title}: {notification.Text}");
            StandIn.Notifications.Enqueue(notification);
            StandIn.ActiveNotifications[id] = notification;
        }

        public void CancelAll()
        {
            StandIn.ActiveNotifications.Clear();
        }
    }
}
