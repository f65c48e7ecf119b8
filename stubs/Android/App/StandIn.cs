// The stand-in device itself (no Android counterpart): where it keeps its files, the head's
// manifest it reads, the launcher's start of an activity, and a record of what it has shown, for
// stubs/AndroidHost and the tests.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Android.Content;

namespace Android.App
{
    public static class StandIn
    {
        /// <summary>The device's storage: external storage and the account store live here.</summary>
        public static string Folder { get; set; } = Path.Combine(
            System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "TelteNex.AndroidStandIn");

        /// <summary>The installed app's manifest: by default the head's, copied beside the program.</summary>
        public static string ManifestPath { get; set; } = Path.Combine(AppContext.BaseDirectory, "Properties", "AndroidManifest.xml");

        /// <summary>Set to make the fingerprint sensor report a finger it does not recognise.</summary>
        public static bool FingerprintFails { get; set; }

        public static ConcurrentQueue<(string Title, string Message)> Alerts { get; } = new ConcurrentQueue<(string Title, string Message)>();
        public static ConcurrentQueue<Xamarin.Forms.Page> Pages { get; } = new ConcurrentQueue<Xamarin.Forms.Page>();
        public static ConcurrentQueue<Intent> Intents { get; } = new ConcurrentQueue<Intent>();
        public static ConcurrentQueue<string> Toasts { get; } = new ConcurrentQueue<string>();
        public static ConcurrentQueue<Notification> Notifications { get; } = new ConcurrentQueue<Notification>();
        public static ConcurrentQueue<Uri> Uris { get; } = new ConcurrentQueue<Uri>();

        /// <summary>The notifications in the status bar now, by id.</summary>
        public static ConcurrentDictionary<int, Notification> ActiveNotifications { get; } = new ConcurrentDictionary<int, Notification>();

        internal static ConcurrentDictionary<string, bool> GrantedPermissions { get; } = new ConcurrentDictionary<string, bool>();

        /// <summary>The page on the screen now (the innermost visible page).</summary>
        public static Xamarin.Forms.Page CurrentPage => Xamarin.Forms.Platform.Android.Screen.CurrentPage;

        private static Activity launched;

        /// <summary>Starts the activity as the launcher does: OnCreate with no saved state, then OnStart.
        /// An activity launched before is destroyed first (OnDestroy) and the record of its run cleared.</summary>
        public static void Launch(Activity activity)
        {
            launched?.PerformDestroy();
            Clear();
            launched = activity;
            activity.PerformCreate(null);
            activity.PerformStart();
        }

        public static void Clear()
        {
            Alerts.Clear();
            Pages.Clear();
            Intents.Clear();
            Toasts.Clear();
            Notifications.Clear();
            Uris.Clear();
            ActiveNotifications.Clear();
        }

        /// <summary>Forgets the saved logins (Xamarin.Auth's account store).</summary>
        public static void ClearAccounts()
        {
            string path = Path.Combine(Folder, "accounts.json");
            if (File.Exists(path))
                File.Delete(path);
        }

        /// <summary>Waits until the condition holds; false if it did not within the timeout.</summary>
        public static bool WaitFor(Func<bool> condition, int timeoutMilliseconds = 15000)
        {
            DateTime end = DateTime.UtcNow.AddMilliseconds(timeoutMilliseconds);
            while (!condition())
            {
                if (DateTime.UtcNow > end)
                    return false;
                Thread.Sleep(50);
            }
            return true;
        }

        internal static AndroidManifest Manifest => new AndroidManifest(ManifestPath);

        internal class AndroidManifest
        {
            private static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

            public AndroidManifest(string path)
            {
                XElement manifest = XDocument.Load(path).Root;
                Package = (string)manifest.Attribute("package");
                VersionName = (string)manifest.Attribute(android + "versionName");
                FileProviderAuthorities = manifest.Descendants("provider")
                    .Select(provider => ((string)provider.Attribute(android + "authorities")).Replace("${applicationId}", Package))
                    .ToList();
            }

            public string Package { get; }
            public string VersionName { get; }
            public List<string> FileProviderAuthorities { get; }
        }
    }
}
