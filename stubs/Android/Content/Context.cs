// Stands in for Android.Content's Context, Intent and ActivityFlags (Mono.Android).
using System;
using Android.App;
using Android.Content.PM;

namespace Android.Content
{
    /// <summary>The app's context: its package (from the head's manifest) and starting activities.</summary>
    public class Context
    {
        public string PackageName => StandIn.Manifest.Package;

        public PackageManager PackageManager { get; } = new PackageManager();

        /// <summary>A device with an app for every intent: the intent is printed and recorded.</summary>
        public virtual void StartActivity(Intent intent)
        {
            Console.WriteLine($"[intent] {intent.Action} {intent.Data} {intent.Type}");
            StandIn.Intents.Enqueue(intent);
        }
    }

    public class Intent
    {
        public const string ActionView = "android.intent.action.VIEW";

        public Intent(string action)
        {
            Action = action;
        }

        public string Action { get; }
        public Android.Net.Uri Data { get; private set; }
        public string Type { get; private set; }
        public ActivityFlags Flags { get; private set; }

        public Intent SetDataAndType(Android.Net.Uri data, string type)
        {
            Data = data;
            Type = type;
            return this;
        }

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }
    }

    [Flags]
    public enum ActivityFlags
    {
        GrantReadUriPermission = 0x1,
        ClearWhenTaskReset = 0x80000,
        NewTask = 0x10000000,
    }
}
