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

            // Any ProposedWorksDetails_ViewModel sending "MakePayment" runs this handler, which
            // ignores the sender and always pays from this page's own ViewModel and account
            // number.
            MessagingCenter.Subscribe<ProposedWorksDetails_ViewModel>(this, "MakePayment",
                sender =>
                {
                    Navigation.PushAsync(new Payments_Page(ViewModel.PwDetails.ClientID, clientAccNo,
                        Convert.ToDecimal(ViewModel.AmountOutstanding), new Guid(ViewModel.PwDetails.ProposedWorkID)));
                });
        }
    }
}
