// Stands in for Android.OS's Build, BuildVersionCodes, Bundle, Environment and Handler (Mono.Android).
using System.IO;
using Android.App;

namespace Android.OS
{
    public static class Build
    {
        public static class VERSION
        {
            /// <summary>The stand-in device runs Android 7.0.</summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.N;
        }
    }

    public enum BuildVersionCodes
    {
        M = 23,
        N = 24,
        O = 26,
        P = 28,
    }

    /// <summary>Saved activity state; the launcher passes null on a first start.</summary>
    public class Bundle
    {
    }

    public class Handler
    {
    }

    /// <summary>External storage: a folder of the stand-in's own (StandIn.Folder/external).</summary>
    public static class Environment
    {
        public const string MediaMounted = "mounted";

        public static string ExternalStorageState => MediaMounted;

        public static Java.IO.File ExternalStorageDirectory
        {
            get
            {
                string path = Path.Combine(StandIn.Folder, "external");
                Directory.CreateDirectory(path);
                return new Java.IO.File(path);
            }
        }
    }
}
