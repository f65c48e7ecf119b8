using TelteNex.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TelteNex.Pages
{
    public partial class ChargeDetails_Page : ContentPage
    {
        public ChargeDetails_ViewModel ViewModel;

        public ChargeDetails_Page(ChargeDetails model)
        {
            InitializeComponent();

            ViewModel = new ChargeDetails_ViewModel(model);

            BindingContext = ViewModel;

            // Only this page's own ChargeDetails_ViewModel sending ShowDownload triggers this; it
            // pushes that DownloadPage, and nothing when that is null.
            MessagingCenter.Subscribe<ChargeDetails_ViewModel>(this, "ShowDownload", (sender) =>
            {
                if (ViewModel.DownloadPage != null)
                {
                    Navigation.PushAsync(ViewModel.DownloadPage);
                }
            }, ViewModel);
        }
    }
}
