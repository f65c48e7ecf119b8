/*
 * Holds configuration as plain settable members with no logic. AppSettings groups the API and app
 * base URLs, company and application identity, Xamarin.Forms colours for the UI, a tag-line height
 * and the login field settings. Credentials pairs a user name with a password. Nothing here fills
 * in values or checks them.
 */
using System;
using Xamarin.Forms;

namespace TelteNex.Interfaces
{        
    public class AppSettings
    {
        public string APIurl { get; set; }
        public string APPurl { get; set; }
        public string CompanyName { get; set; }
        public string APIApplicationID { get; set; }
        public string ApplicationName { get; set; }
        public Color NavigationBarColour { get; set; }

        public Color BaseTextColour { get; set; }
        public Color FormTextColour { get; set; }
        public Color ButtonTextColour { get; set; }
        public Color ButtonColour { get; set; }

        public Color ListTextColour { get; set; }
        public Color ListLabelTextColour { get; set; }

        public Color CallToActionColour { get; set; }
        public Color CallToActionTextColour { get; set; }

        public Color TitleTextColour { get; set; }
        public Color SubtitleTextColour { get; set; }

        public Color MenuButtonColour { get; set; }
        public Color MenuButtonTextColour { get; set; }
        public Color MenuBackground { get; set; }
        public Color MenuTextColour { get; set; }

        public Color HeadingColour { get; set; }
        public Color BalanceColour { get; set; }

        public Color InvoiceTopTextColour { get; set; }
        public Color InvoiceBottomTextColour { get; set; }
        public Color InvoiceOddBaseColour { get; set; }
        public Color InvoiceEvenBaseColour { get; set; }

        //Platform Specific Colours
        public Color NavigationBarTextColour { get; set; }

        public Color OverlayColour { get; set; }
        public Color OverlayTextColour { get; set; }

        //Configurable Elements
        public int TagLineHeight { get; set; }
        
        /// <summary>
        /// A Guid that is never set stays Guid.Empty rather than null.
        /// </summary>
        public Guid CompanyID { get; set; }
        public string UsernameField { get; set; }
        public string PasswordField { get; set; }
        
    }
    
    /// <summary>
    /// Username and Password are public fields, not properties, so code that binds or reflects over
    /// properties only will not see them.
    /// </summary>
    public class Credentials
    {
        public string Username;
        public string Password;
    }

}
