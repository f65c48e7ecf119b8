/*
 * Shows the charges on one invoice as a tappable table and opens a detail page for the charge that
 * is tapped. The constructor builds a Charges_ViewModel from the invoice strings, binds the page
 * to it and starts PopulateChargesList, which fetches the charges off the UI thread and then swaps
 * in the table. The ViewModel's ShowChargeDetails flag drives an overlay that a tap on the overlay
 * hides. Its "ShowDownload" message makes the page push whatever DownloadPage the ViewModel holds.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using TelteNex.ViewModels;
using TelteNex.Helper_Classes;

using TelteNex;
using TelteNex.Models;

namespace TelteNex.Pages
{
    public partial class Charges_Page : ContentPage

    {
        /// <summary>
        /// The overlay tap, the message handler and PopulateChargesList all use this one instance,
        /// which is set once in the constructor.
        /// </summary>
        public Charges_ViewModel ViewModel;

        public Charges_Page(string invoiceID, string invoiceNo, string balance, string clientID)
        {
            InitializeComponent();
            ViewModel = new Charges_ViewModel(invoiceID, invoiceNo, balance, clientID);
            this.BindingContext = ViewModel;

            // This call is not awaited because PopulateChargesList is async void, so the
            // constructor finishes and the page can show before the charges arrive, with IsBusy
            // true meanwhile.
            PopulateChargesList(invoiceID);
            // The balance is shown exactly as passed in, unlike each row's amount, which goes
            // through Converter.Currency.
            lblBalance.Text = balance;
            ViewModel.ShowChargeDetails = false;

            var chargeOverlayTapGes = new TapGestureRecognizer();
            chargeOverlayTapGes.Tapped += (s,e) => 
            {
                ViewModel.ShowChargeDetails = false;
            };
            ChargeDetailsOverlay.GestureRecognizers.Add(chargeOverlayTapGes);

            // Only this page's own ViewModel triggers it; the handler holds only this page, so the
            // subscription ends with the page.
            MessagingCenter.Subscribe<Charges_ViewModel>(this, "ShowDownload", (sender) => 
            {
                // If the ViewModel sends the message before it has set DownloadPage, nothing is
                // pushed.
                if (ViewModel.DownloadPage != null)
                    Navigation.PushAsync(ViewModel.DownloadPage);
            }, ViewModel);
        }

        async void PopulateChargesList(string invoiceID)
        {
            ViewModel.IsBusy = true;

            // GetCharges runs on a pool thread, and the await resumes on the UI context, so the
            // table below is built on the UI thread.
            var charges = await Task.Run(() =>
            {
                return ViewModel.GetCharges(invoiceID);
            });

            TableSection chargeList = new TableSection();
            // This starts true, so the first row uses InvoiceOddBaseColour, the second uses
            // InvoiceEvenBaseColour, and so on.
            bool evenOrOdd = true;

            // Rows are listed oldest first; a charge with no date comes first and shows no date.
            foreach (PLCharge charge in charges.OrderBy(x => x.ChargeDate))
            {
                var descriptionLbl = new Label()
                {
                    Text = charge.Description,
                    TextColor = Color.Black,
                    FontSize = 12,
                    Opacity = 0.8
                };
                var chargeTapGesture = new TapGestureRecognizer();
                // The foreach variable is fresh on each iteration, so each row's handler captures
                // its own charge.
                chargeTapGesture.Tapped += (s, e) =>
                {
                    // chargeDate is the short date of the current culture, or null when the charge
                    // has no date.
                    ChargeDetails chargeDetails = new ChargeDetails() {
                        transactionID = charge.TransactionInvoiceID,
                        plInvoiceNo = charge.PLInvoiceNo,
                        chargeDate = charge.ChargeDate?.Date.ToString("d"),
                        description = charge.Description,
                        fullAmount = charge.FullAmount,
                        share = charge.Share,
                        shareAmount = charge.ShareAmount,
                        clientID = ViewModel.ClientID,
                        ChargeFileID = charge.PLChargeID
                    };

                    var page = new ChargeDetails_Page(chargeDetails);
                    Navigation.PushAsync(page);
                };

                chargeList.Add(new ViewCell()
                {
                    Height = 60,
                    View = new Frame() { 
                                        Padding = 2, 
                                        HasShadow = false, 
                                        BackgroundColor = evenOrOdd ? AppSession.InvoiceOddBaseColour : 
                                                        AppSession.InvoiceEvenBaseColour, 
                                    Content = new StackLayout() { 
                                    GestureRecognizers = { chargeTapGesture }, 
                                    HorizontalOptions = LayoutOptions.FillAndExpand, 
                                    Padding = 3, Children = { new Grid() { 
                                        // Column 0 takes the remaining width and column 1 is 100
                                        // wide. The date sits top right and the share amount sits
                                        // bottom right.
                                        ColumnDefinitions = new ColumnDefinitionCollection() { 
                                                            new ColumnDefinition(), 
                                                            new ColumnDefinition() { Width = 100 } }, 
                                        RowDefinitions = new RowDefinitionCollection() { 
                                                            new RowDefinition(),
                                                            new RowDefinition() }, 
                                        Children = { { descriptionLbl, 0, 0 }, 
                                                    { new Label() { Text = charge.ChargeDate?.Date.ToString("d"), 
                                                        TextColor = Color.Gray, 
                                                        Opacity = 0.8, HorizontalOptions = LayoutOptions.End }, 1, 0 }, 
                                                        { new Label() { Text = Converter.Currency(charge.ShareAmount), 
                                                        HorizontalOptions = LayoutOptions.End, 
                                                        FontAttributes = FontAttributes.Bold, 
                                                        TextColor = Color.Black }, 1, 1 } } } } } }
                });
                evenOrOdd = !evenOrOdd;
                // This is set after the label is in the grid, so the description fills both rows
                // of column 0 beside the date and the amount.
                Grid.SetRowSpan(descriptionLbl, 2);
            }

            // The finished section is assigned in one step, after every row has been built.
            ChargesList.Root = new TableRoot { chargeList };

            ViewModel.IsBusy = false;
        }
    }
}
