/*
 * Sets up a payment screen for one client account. The view model receives the balance and the
 * optional pwID, then the client ID parsed as a Guid and the account number, and loads payment
 * details before the XAML is built. Only one of two platform layouts is shown. The donation switch
 * and the amount entry write back into the view model.
 */
using System;

using Xamarin.Forms;
using TelteNex.ViewModels;
using Xamarin.Forms.Xaml;

namespace TelteNex.Views
{
    public partial class Payments_Page : ContentPage
    {
        PaymentsPage_ViewModel ViewModel;

        public Payments_Page (string clientID, string clientAccNo, decimal balance, Guid? pwID = null)
        {
            ViewModel = new PaymentsPage_ViewModel(balance, pwID);
            // new Guid throws for a null clientID or for text that is not in a GUID format, so the
            // page is not created.
            ViewModel.ClientID = new Guid(clientID);
            ViewModel.ClientAccNo = clientAccNo;
            BindingContext = ViewModel;

            ViewModel.GetPaymentDetails();

            InitializeComponent();

            // The header height is 100 plus the tag line height; for example, a tag line of 20
            // gives 120.
            HeaderBar.Height = 100 + Convert.ToInt64(AppSession.TagLineHeight);

            // Every platform other than Android counts as iOS here and gets IOSView.
            bool isIOS = Device.OS == TargetPlatform.Android ? false : true;
            IOSView.IsVisible = isIOS;
            AndroidView.IsVisible = !isIOS;

            imageHolder.Source = Device.OnPlatform(ImageSource.FromFile("Payments_Image.png"), ImageSource.FromFile("Payments_Image.png"), ImageSource.FromFile("Payments_Image.png"));
        }

        private void switcher_Toggled(object sender, ToggledEventArgs e)
        {
            // The switch state is copied straight into PayDonation.
            ViewModel.PayDonation = e.Value;
        }

        /// <summary>
        /// A cleared amount field counts as no amount; the decimal binding leaves an empty text unread.
        /// </summary>
        private void Amount_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Only an empty or null text resets Amount, to 0; other text is left to the binding.
            if (string.IsNullOrEmpty(e.NewTextValue))
                ViewModel.Amount = 0;
        }
    }

}
