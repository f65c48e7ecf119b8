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
        }

        /// <summary>
        /// The confirmation is shown after the modal has been asked to close, with nothing in this
        /// handler checking whether linking succeeded.
        /// </summary>
        public void AddProperty(object sender, EventArgs eventArgs)
        {
            Navigation.PopModalAsync(true);
            DisplayAlert("Property Added", "Your account has been successfully linked to this property.", "OK");
        }

        public void Cancel(object sender, EventArgs eventArgs)
        {
            Navigation.PopModalAsync(true);
        }
    }
}
