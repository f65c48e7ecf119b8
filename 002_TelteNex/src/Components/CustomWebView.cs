/*
 * Adds a bindable string Uri property to WebView, stored through UriProperty and null by default.
 */
using Xamarin.Forms;

namespace TelteNex.Components
{
	public class CustomWebView : WebView
	{
		public static readonly BindableProperty UriProperty = BindableProperty.Create<CustomWebView, string>(p => p.Uri, default(string));

		public string Uri
		{
			get { return (string)GetValue(UriProperty); }
			set { SetValue(UriProperty, value); }
		}
	}
}
