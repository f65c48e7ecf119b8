/*
 * Binds a new AccountSettings_ViewModel and starts its settings fetch before the XAML is built. On
 * Android the top bar is shortened to a height of 43.
 */
using Xamarin.Forms;
using TelteNex.ViewModels;

using System.Xml.Serialization;
using Xamarin.Forms.Xaml;

namespace TelteNex.Pages
{
    public partial class AccountSettingsPage : ContentPage
    {
        private readonly AccountSettings_ViewModel _viewModel;

        public AccountSettingsPage ()
        {
            _viewModel = new AccountSettings_ViewModel();
            BindingContext = _viewModel;

            _viewModel.GetAccountSettingsCommand.Execute(null);

            InitializeComponent();

            if (Device.OS == TargetPlatform.Android)
            {
                TopBar.Height = 43;
            }
        }
    }

}
