// Stands in for Android.Content.PM's PackageManager, PackageInfo and Permission (Mono.Android).
using Android.App;

namespace Android.Content.PM
{
    public class PackageManager
    {
        /// <summary>The installed package's details, read from the head's AndroidManifest.xml.</summary>
        public PackageInfo GetPackageInfo(string packageName, int flags)
        {
            return new PackageInfo { PackageName = packageName, VersionName = StandIn.Manifest.VersionName };
        }
    }

    public class PackageInfo
    {
        public string PackageName { get; set; }
        public string VersionName { get; set; }
    }

    public enum Permission
    {
        Denied = -1,
        Granted = 0,
    }
}
