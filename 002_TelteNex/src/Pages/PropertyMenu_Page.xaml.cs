/*
 * Shows the action menu for one property, bound to a PropertyMenu_ViewModel handed in by the
 * caller. The menu is rebuilt on each appearance. An authorised property gets payment, statement,
 * news and info entries, plus proposed works, jobs and documents entries switched on by AppSession
 * flags; an unauthorised one gets a single inert notice. Each entry is a MenuButton whose tap
 * pushes a page built from the ViewModel's values at that moment, and the Options handler
 * broadcasts "OpenMenu" with this page as sender.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using TelteNex.ViewModels;
using TelteNex.Components;
using TelteNex.Helper_Classes;
using TelteNex.Views;

namespace TelteNex.Pages
{
    public partial class PropertyMenu_Page : ContentPage
    {
        public PropertyMenu_ViewModel ViewModel;

        public PropertyMenu_Page(PropertyMenu_ViewModel viewModel)
        {
            InitializeComponent();
            this.ViewModel = new PropertyMenu_ViewModel();
            // The passed view model replaces the one created above and becomes both the field and
            // the binding context, so the menu reads the caller's object.
            this.BindingContext = this.ViewModel = viewModel;

            // On Android the top bar height is overridden to 43 and the header to 140.
            if (Device.OS == TargetPlatform.Android)
            {
                topBar.Height = 43;
                header.Height = 140;
            }

            // OnPlatform takes the iOS, Android and Windows Phone values in that order. All three
            // are the same file, so every platform shows the same image.
            leftArrow.Source = Device.OnPlatform<ImageSource>(ImageSource.FromFile("Arrow_Image_Reverse_2.png"),
                                                                     ImageSource.FromFile("Arrow_Image_Reverse_2.png"),
                                                                     ImageSource.FromFile("Arrow_Image_Reverse_2.png"));
            imageHolder.Source = Device.OnPlatform<ImageSource>(ImageSource.FromFile("Main_Menu_Image.png"),
                                                                      ImageSource.FromFile("Main_Menu_Image.png"),
                                                                      ImageSource.FromFile("Main_Menu_Image.png"));

            rightArrow.Source = Device.OnPlatform<ImageSource>(ImageSource.FromFile("Arrow_Image_2.png"),
                                                                     ImageSource.FromFile("Arrow_Image_2.png"),
                                                                     ImageSource.FromFile("Arrow_Image_2.png"));
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The menu is rebuilt on every appearance, so returning from a pushed page re-reads
            // Authorised and the AppSession flags.
            PopulatePropertyMenu();
        }

        void PopulatePropertyMenu()
        {
            ViewModel.IsBusy = true;

            TableSection propertyMenu = new TableSection();
            // The root is assigned before any rows are added, but a TableSection notifies its view
            // of additions, so the buttons still appear.
            PropertyMenuTable.Root = new TableRoot { propertyMenu };

            // An authorised menu holds four to seven buttons: payment, statement, news and info
            // always, and the other three only when their flag is set.
            if (ViewModel.Authorised)
            {
                string titleText = "Make A Payment";
                string detailText = "Make a payment to your account via SagePay portal.";
                TapGestureRecognizer tab = new TapGestureRecognizer();
                // Balance goes through Convert.ToDecimal when the button is tapped, not when the
                // menu is built, so a value that cannot convert fails only on tap.
                tab.Tapped += (s, e) =>
                {
                    Navigation.PushAsync(new Payments_Page(
                        ViewModel.ClientID,
                        ViewModel.ClientAccountNo,
                        Convert.ToDecimal(ViewModel.Balance)));
                };
                propertyMenu.Add(new MenuButton(titleText, detailText, tab));

                titleText = "View Statement";
                detailText = "View your statement, accounts and payments.";
                // Each entry gets a new recognizer. Reusing one would stack several handlers on
                // it, so a single tap would push several pages.
                tab = new TapGestureRecognizer();
                tab.Tapped += (s, e) =>
                {
                    // CurrentBalance is passed unconverted while Balance is converted, so the
                    // statement page receives both.
                    Navigation.PushAsync(new Statements_Page(
                        ViewModel.ClientID,
                        ViewModel.ClientAccountNo,
                        ViewModel.CurrentBalance,
                        Convert.ToDecimal(ViewModel.Balance)));
                };
                propertyMenu.Add(new MenuButton(titleText, detailText, tab));

                if (AppSession.ShowProposedWorksPage)
                {
                    titleText = "View Proposed Works";
                    detailText = "View, vote and pay for pending proposed works.";
                    tab = new TapGestureRecognizer();
                    tab.Tapped += (s, e) =>
                    {
                        Navigation.PushAsync(new ProposedWorks_Page(
                            ViewModel.ClientID,
                            ViewModel.ClientAccountNo));
                    };
                    propertyMenu.Add(new MenuButton(titleText, detailText, tab));
                }

                if (AppSession.ShowJobsPage)
                {
                    titleText = "View Jobs";
                    detailText = "View current and previous jobs for your development.";
                    tab = new TapGestureRecognizer();
                    tab.Tapped += (s, e) => 
                    {
                        Navigation.PushAsync(new Jobs_Page(ViewModel.ClientID));
                    };
                    propertyMenu.Add(new MenuButton(titleText, detailText, tab));
                }

                titleText = "Development News";
                detailText = "Find out what's happening at your development.";
                tab = new TapGestureRecognizer();
                tab.Tapped += (s, e) =>
                {
                    Navigation.PushAsync(new DevNewsPage(
                        ViewModel.DevID,
                        ViewModel.DevName,
                        ViewModel.BlockID,
                        ViewModel.PropertyID,
                        ViewModel.ClientID));
                };
                propertyMenu.Add(new MenuButton(titleText, detailText, tab));

                titleText = "Development Info";
                detailText = "Further details and contact information about your development.";
                tab = new TapGestureRecognizer();
                tab.Tapped += (s, e) =>
                {
                    Navigation.PushAsync(new DevInfoPage(ViewModel.ClientID, ViewModel.DevName));
                };
                propertyMenu.Add(new MenuButton(titleText, detailText, tab));

                if (AppSession.ShowOnlineDocuments)
                {
                    titleText = "Documents";
                    detailText = "Access documentation relevant to your development.";
                    tab = new TapGestureRecognizer();
                    tab.Tapped += (s, e) =>
                    {
                        Navigation.PushAsync(new DocumentsPage(ViewModel.ClientID));
                    };
                    propertyMenu.Add(new MenuButton(titleText, detailText, tab));
                }
            }
            else
            {
                string titleText = "Property not authorised";
                string detailText = "Please contact your property manager to have this property authorised.";
                // This recognizer has no Tapped handler, so tapping the notice does nothing.
                TapGestureRecognizer tab = new TapGestureRecognizer();
                propertyMenu.Add(new MenuButton(titleText, detailText, tab));
            }

            // The build is synchronous, so IsBusy is true only while this method runs.
            ViewModel.IsBusy = false;
        }

        private void OptionsClicked(object sender, EventArgs e)
        {
            // MessagingCenter keys subscriptions by sender type, so this message and the
            // carousel's "OpenMenu" need separate subscriptions.
            MessagingCenter.Send<PropertyMenu_Page>(this, "OpenMenu");
        }
    }
}
