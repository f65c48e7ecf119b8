/*
 * Holds this Android build's branding and connection values as public static fields that are not
 * readonly. They are initialised once, when the class is first used, and any code can reassign
 * them at runtime without notifying anything that has already read them. Colours come either from
 * Xamarin.Forms hex parsing or from its named colours.
 */
using System;
using Xamarin.Forms;

namespace Client_Default.Droid.Resource_Classes
{
    /// <summary>
    /// This build's branding and connection values, copied into the shared settings by
    /// AppSettings_Droid. APIurl is the company directory (stubs/Server on this machine).
    /// </summary>
    public static class AppSettings
    {
        public static string CompanyName = "TelteNex Property Management";
        /// <summary>
        /// The Guid constructor parses this string during static initialisation. A malformed value
        /// would throw there, and the error would surface as a TypeInitializationException on first
        /// use of any member of this class.
        /// </summary>
        public static Guid CompanyID = new Guid("c0000000-0000-4000-8000-000000000001");
        public static string ApplicationName = "TelteNex";
        /// <summary>
        /// Kept as a string, unlike CompanyID, so any code that needs it as a Guid must parse it
        /// itself.
        /// </summary>
        public static string APIApplicationID = "a0000000-0000-4000-8000-000000000001";

        public static string APIurl = "http://127.0.0.1:5180/";
        public static string APPurl = "https://portal.teltenex.example/";

        /// <summary>
        /// Color.FromHex reads a six-digit string as red, green and blue with full opacity, so
        /// colours of this form are opaque.
        /// </summary>
        public static Color NavigationBarColour = Color.FromHex("#1F4E79");
        public static Color NavigationBarTextColour = Color.White;
        public static Color BaseTextColour = Color.FromHex("#333333");
        public static Color FormTextColour = Color.FromHex("#333333");
        public static Color ButtonTextColour = Color.White;
        public static Color ButtonColour = Color.FromHex("#1F4E79");
        public static Color ListTextColour = Color.FromHex("#333333");
        public static Color ListLabelTextColour = Color.FromHex("#777777");
        public static Color CallToActionColour = Color.FromHex("#E87722");
        public static Color CallToActionTextColour = Color.White;
        public static Color TitleTextColour = Color.FromHex("#1F4E79");
        public static Color SubtitleTextColour = Color.FromHex("#555555");
        public static Color MenuButtonColour = Color.FromHex("#2E6DA4");
        public static Color MenuButtonTextColour = Color.White;
        public static Color MenuBackground = Color.FromHex("#1F4E79");
        public static Color MenuTextColour = Color.White;
        public static Color HeadingColour = Color.FromHex("#1F4E79");
        public static Color BalanceColour = Color.FromHex("#C0392B");
        public static Color InvoiceTopTextColour = Color.FromHex("#333333");
        public static Color InvoiceBottomTextColour = Color.FromHex("#777777");
        public static Color InvoiceOddBaseColour = Color.White;
        public static Color InvoiceEvenBaseColour = Color.FromHex("#EEF3F8");
        /// <summary>
        /// This is the only value here with eight digits, which FromHex reads with a leading alpha
        /// pair ahead of the colour.
        /// </summary>
        public static Color OverlayColour = Color.FromHex("#99000000");
        public static Color OverlayTextColour = Color.White;

        public static int TagLineHeight = 0;

        public static string UsernameField = "Username";
        public static string PasswordField = "Password";
    }
}
