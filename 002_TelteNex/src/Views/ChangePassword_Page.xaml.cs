/*
 * Sets up the change-password screen by loading its layout and binding it to a new view model; on
 * Android the top bar is collapsed.
 */
using TelteNex.Models;
using TelteNex.ViewModels;
using System.Net.Http;
using System.Net.Http.Headers;
using Xamarin.Forms;

namespace TelteNex.Views
{
    /// <summary>
    /// Change Password Page
    /// </summary>
    public partial class ChangePassword_Page : ContentPage
    {
        readonly ChangePassword_ViewModel _viewModel;

        /// <summary>
        /// ctor
        /// </summary>
        public ChangePassword_Page()
        {
            InitializeComponent();
            _viewModel = new ChangePassword_ViewModel();
            BindingContext = _viewModel;

            if (Device.OS == TargetPlatform.Android)
            {
                // Zero height hides the top bar row on Android only.
                topBar.Height = 0;
            }
        }
    }
}
