/*
 * Shows the registration screen, bound to a new RegistrationPageViewModel.
 */
using TelteNex.ViewModels;
using Xamarin.Forms;

namespace TelteNex.Pages
{
    public partial class RegistrationPage : ContentPage
    {
        public RegistrationPageViewModel ViewModel;

        public RegistrationPage()
        {
            ViewModel = new RegistrationPageViewModel();
            BindingContext = ViewModel;

            // The XAML loads after BindingContext is set, so its bindings find the ViewModel
            // already in place.
            InitializeComponent();
        }
    }
}
