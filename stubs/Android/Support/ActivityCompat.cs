// Stands in for Android.Support.V4.App.ActivityCompat and Android.Support.V4.Content.ContextCompat
// (Xamarin.Android.Support.Compat): permissions, granted once requested.
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;

namespace Android.Support.V4.App
{
    public static class ActivityCompat
    {
        /// <summary>A permission never asked for needs no explanation first.</summary>
        public static bool ShouldShowRequestPermissionRationale(Activity activity, string permission)
        {
            return false;
        }

        /// <summary>The person taps Allow on each request.</summary>
        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode)
        {
            foreach (string permission in permissions)
            {
                Console.WriteLine($"[permission] {permission} granted");
                StandIn.GrantedPermissions[permission] = true;
            }
        }
    }
}

namespace Android.Support.V4.Content
{
    public static class ContextCompat
    {
        public static Permission CheckSelfPermission(Context context, string permission)
        {
            return StandIn.GrantedPermissions.ContainsKey(permission) ? Permission.Granted : Permission.Denied;
        }
    }
}
