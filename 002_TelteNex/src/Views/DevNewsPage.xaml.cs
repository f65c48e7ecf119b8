/*
 * Shows news for one development, carrying block, property and client IDs into the view model.
 * Posts are requested before the XAML is built. Tapping a post hands the selected item both to the
 * view model's show command and to a DevelopmentNewsPost page pushed onto the stack.
 */
using System;
using TelteNex.ViewModels;
using TelteNex.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TelteNex.Views
{
	public partial class DevNewsPage : ContentPage
	{
		public DevNewsPageViewModel ViewModel;

		public DevNewsPage (string devID, string devName, string blockID, string propertyID, string clientID)
		{
			ViewModel = new DevNewsPageViewModel (devID, devName, blockID, propertyID, clientID);
			BindingContext = ViewModel;

			ViewModel.PopulateDevNewsCommand.Execute (null);

			InitializeComponent ();

			// The header grows with the tag line; for example, a tag line height of 30 gives 120 +
			// 30 = 150.
			HeaderBar.Height = 120 + Convert.ToInt64 (AppSession.TagLineHeight);
		}

		void DevNewsPostTapped (object sender, EventArgs e)
		{
			var viewModel = DevNewsPosts.SelectedItem as DevNewsPageViewModel.DevNewsPost;

			ViewModel.ShowDevNewsPostCommand.Execute (viewModel);
			Navigation.PushAsync (new DevelopmentNewsPost (viewModel));
		}
	}
}
