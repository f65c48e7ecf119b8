using TelteNex.ViewModels;
using TelteNex.Views;
using TelteNex.Models;
using System;
using Xamarin.Forms;

namespace TelteNex.Pages
{
    public partial class ProposedWorksDetails_Page : ContentPage
    {
        public ProposedWorksDetails_ViewModel ViewModel;

        public ProposedWorksDetails_Page(ClientProposedWorkSummary proposedWork, string clientAccNo)
        {
            InitializeComponent();
            ViewModel = new ProposedWorksDetails_ViewModel(proposedWork, clientAccNo);
            BindingContext = ViewModel;

            // Only this page's own ViewModel sending "MakePayment" runs this handler, which pays
            // from that ViewModel's work and account number. The handler holds only this page, so
            // the subscription ends with it.
            MessagingCenter.Subscribe<ProposedWorksDetails_ViewModel>(this, "MakePayment",
                sender =>
                {
                    Navigation.PushAsync(new Payments_Page(ViewModel.PwDetails.ClientID, ViewModel.ClientAccNo,
                        Convert.ToDecimal(ViewModel.AmountOutstanding), new Guid(ViewModel.PwDetails.ProposedWorkID)));
                }, ViewModel);
        }
    }
}
