// Stands in for Android.Net.Uri (Mono.Android).
namespace Android.Net
{
    public class Uri
    {
        private readonly System.Uri uri;

        private Uri(string uriString)
        {
            uri = new System.Uri(uriString);
        }

        public static Uri Parse(string uriString)
        {
            // Unlike Android, this throws on relative or malformed strings.
            return new Uri(uriString);
        }

        public string Scheme => uri.Scheme;
        public string Authority => uri.Authority;
        public string Path => System.Uri.UnescapeDataString(uri.AbsolutePath);

        public override string ToString()
        {
            return uri.ToString();
        }
    }
}
