/*
 * Binds an EmailVerification_ViewModel built from whether a verification email was already sent.
 * Here the XAML is built before binding, and Android hides the top bar by setting its height to 0.
 */
using Xamarin.Forms;
using TelteNex.ViewModels;
using TelteNex.Pages;
using Xamarin.Forms.Xaml;

namespace TelteNex.Views
{
    public partial class EmailVerification_Page : ContentPage
    {
        private readonly EmailVerification_ViewModel _viewModel;

        public EmailVerification_Page (bool verificationEmailSent)
        {
            InitializeComponent();

            _viewModel = new EmailVerification_ViewModel(verificationEmailSent);
            BindingContext = _viewModel;

            if (Device.OS == TargetPlatform.Android)
            {
                topBar.Height = 0;
            }
        }
    }
}
