/*
 * Lists the user's properties from PropertiesListPage_ViewModel. They are loaded once at
 * construction and again on each pull-to-refresh. Tapping a row uses its text as the client
 * account number and opens AccountMenu_MasterDetailsPage for it, wrapped in a NavigationPage and
 * pushed modally on the application's main page.
 */
using System;

using Xamarin.Forms;
using TelteNex.ViewModels;
using TelteNex.Pages;
using Xamarin.Forms.Xaml;

namespace TelteNex.Views
{
    public partial class PropertiesList_Page : ContentPage
    {
        public PropertiesListPage_ViewModel ViewModel;

        public PropertiesList_Page ()
        {
            ViewModel = new PropertiesListPage_ViewModel();
            BindingContext = ViewModel;

            ViewModel.PopulatePropertiesCommand.Execute(null);

            InitializeComponent();

            if (Device.OS == TargetPlatform.Android)
            {
                topBar.Height = 40;
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // OnAppearing runs each time the page shows again; removing the handler before adding
            // it keeps exactly one subscription.
            PropertiesList.Refreshing -= PropertiesList_Refreshing;
            PropertiesList.Refreshing += PropertiesList_Refreshing;

        }

        void PropertiesList_Refreshing(object s, EventArgs e)
        {
            ViewModel.PopulatePropertiesCommand.Execute(null);
            // EndRefresh runs as soon as Execute returns, which stops the refresh indicator.
            PropertiesList.EndRefresh();
        }

        void PropertyTapped(object sender, EventArgs e)
        {
            // Clearing the selection lets the same row be tapped again.
            PropertiesList.SelectedItem = null;

            // Taps are ignored while the view model reports it is busy.
            if (ViewModel.IsBusy)
                return;

            var viewModel = sender as TextCell;

            // The placeholder row shown when nothing is available opens nothing.
            if (viewModel.Text == "No Properties Available")
                return; //do not open the carousel if there are no properties available

            OpenProperty(viewModel.Text);
        }

        void OpenProperty(string clientAccountNo)
        {
            var navPage = new NavigationPage(new AccountMenu_MasterDetailsPage(clientAccountNo));
            // The bar is hidden on the menu page itself; on iOS the NavigationPage still takes the
            // session bar colours.
            NavigationPage.SetHasNavigationBar(navPage.CurrentPage, false);  


            if (Device.OS == TargetPlatform.iOS)
            {
                navPage.BarBackgroundColor = AppSession.NavigationBarColour;
                navPage.BarTextColor = AppSession.NavigationBarTextColour;
            }

            Application.Current.MainPage.Navigation.PushModalAsync(navPage);
        }
    }
}
