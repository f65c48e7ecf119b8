using System;
using Xamarin.Forms;
using TelteNex.ViewModels;
using Xamarin.Forms.Xaml;
using TelteNex.Components;

namespace TelteNex.Pages
{
    public partial class AddProperty_Page : ContentPage
    {
        public AddProperty_ViewModel ViewModel;

        public AddProperty_Page()
        {
            // Here InitializeComponent runs first and the view model is bound afterwards.
            InitializeComponent();


            ViewModel = new AddProperty_ViewModel();
            BindingContext = ViewModel;

            //need to change the height of the top bar on Android
            if (Device.OS == TargetPlatform.Android)
            {
                topBar.Height = 40;
            }

            imageHolder.Source = Device.OnPlatform(ImageSource.FromFile("Property_Image.png"), ImageSource.FromFile("Property_Image.png"), ImageSource.FromFile("Property_Image.png"));

            MessagingCenter.Subscribe<AddProperty_ViewModel>(this, "PropertyAdded", sender => AddProperty(sender, EventArgs.Empty), ViewModel);
        }

        /// <summary>
        /// Runs once this page's view model has linked the property: the modal closes, then the
        /// confirmation is shown on the page beneath.
        /// </summary>
        public async void AddProperty(object sender, EventArgs eventArgs)
        {
            await Navigation.PopModalAsync(true);
            await Application.Current.MainPage.DisplayAlert("Property Added", "Your account has been successfully linked to this property.", "OK");
        }

        public void Cancel(object sender, EventArgs eventArgs)
        {
            Navigation.PopModalAsync(true);
        }
    }
}
