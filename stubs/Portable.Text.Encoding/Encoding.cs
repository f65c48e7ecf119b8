// Stand-in for the Portable.Text.Encoding package (not served by any registry here): a working
// replacement with only the member the app calls, handing on to the framework's encodings.
namespace Portable.Text
{
    /// <summary>
    /// Text encodings.
    /// </summary>
    public static class Encoding
    {
        /// <summary>
        /// The ASCII encoding.
        /// </summary>
        public static System.Text.Encoding ASCII
        {
            get { return System.Text.Encoding.ASCII; }
        }
    }
}
