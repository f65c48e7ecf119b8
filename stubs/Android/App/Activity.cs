// Stands in for Android.App's Activity, Application and ActivityAttribute (Mono.Android).
using System;
using Android.Content;
using Android.OS;

namespace Android.App
{
    /// <summary>An activity: a Context the launcher creates and whose OnCreate it calls.</summary>
    public class Activity : Context
    {
        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        /// <summary>Finishes this activity and those below it in its task: each is destroyed.</summary>
        public void FinishAffinity()
        {
            PerformDestroy();
        }

        // What Android does when it starts the activity (StandIn.Launch calls them).
        internal void PerformCreate(Bundle savedInstanceState)
        {
            OnCreate(savedInstanceState);
        }

        internal void PerformStart()
        {
            OnStart();
        }

        internal void PerformDestroy()
        {
            OnDestroy();
        }
    }

    /// <summary>The running application; Application.Context is its context.</summary>
    public class Application : Context
    {
        public static Context Context { get; } = new Application();
    }

    /// <summary>Marks an activity; MainLauncher = true is the one the launcher starts.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
    }

    /// <summary>A built notification (see Android.Support.V4.App.NotificationCompat).</summary>
    public class Notification
    {
        public string Title { get; internal set; }
        public string Text { get; internal set; }
        public int Number { get; internal set; }
    }
}
