/*
 * Sets a new Impersonator_ViewModel as the binding context before the XAML is built;
 * ChangeImpersonation pushes this page modally.
 */
using Xamarin.Forms;
using TelteNex.ViewModels;
using TelteNex.Pages;
using Xamarin.Forms.Xaml;

namespace TelteNex.Views
{
    public partial class Impersonator_Page : ContentPage
    {
        public Impersonator_ViewModel _viewModel;

        public Impersonator_Page ()
        {
            _viewModel = new Impersonator_ViewModel();
            BindingContext = _viewModel;

            InitializeComponent();
        }
    }
}
