// Stands in for Android.Support.V4.Content.FileProvider (Xamarin.Android.Support.Compat): a content
// URI for a file, under an authority the head's manifest declares.
using System;
using Android.App;
using Android.Content;

namespace Android.Support.V4.Content
{
    public class FileProvider
    {
        public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file)
        {
            if (!StandIn.Manifest.FileProviderAuthorities.Contains(authority))
            {
                throw new ArgumentException("Couldn't find meta-data for provider with authority " + authority);
            }
            return Android.Net.Uri.Parse("content://" + authority + new System.Uri(file.AbsolutePath).AbsolutePath);
        }
    }
}
