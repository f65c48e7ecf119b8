/*
 * Shows a client's statement history, invoices and payments, as a list rebuilt each time the page
 * appears. The constructor hands all four values to the view model, and the page reads them back
 * from it. PopulateStatementsList checks the server with RPMAPI.PingStatus, fetches the invoices
 * on a background task and builds one cell per entry, newest first, with alternating colours. Only
 * entries with a positive InvoiceNo are labelled as invoices, show an arrow and open Charges_Page
 * when tapped; a balance brought forward gets a taller row with smaller text. An empty result
 * shows an alert and leaves the list empty, while a failed ping or fetch shows an alert and closes
 * the page.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using TelteNex.Models;
using TelteNex.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
// ReSharper disable SwitchStatementMissingSomeCases
// ReSharper disable AVoidRedundantControlFlow

namespace TelteNex.Pages
{
    public partial class Statements_Page
    {
        /// <summary>
        /// Holds the client ID, account number and balance that the rows and the button read.
        /// </summary>
        public Statements_ViewModel ViewModel;

        // ReSharper disable once NotAccessedField.Local
        private string _clientID, _clientAccNo, _currentBalance;

        public Statements_Page(string clientID, string clientAccNo, string currentbalance, decimal balance)
        {
            InitializeComponent();

            ViewModel = new Statements_ViewModel(clientID, clientAccNo, currentbalance, balance);
            BindingContext = ViewModel;
        }

        /// <summary>
        /// Runs on every appearance, including a return from Charges_Page, so the list is fetched
        /// and rebuilt each time.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            ViewModel.IsBusy = true;
            PopulateStatementsList();
        }

        /// <summary>
        /// OnAppearing does not await this method, so it returns at the first await while the list
        /// loads.
        /// </summary>
        private async void PopulateStatementsList()
        {
            ViewModel.IsBusy = true;
            ViewModel.BusyMessage = "Loading Invoices";

            // This section stays empty when there are no invoices, the ping fails or the fetch
            // throws, and the empty section is still attached at the end.
            TableSection section = new TableSection();

            // PingStatus is read on a background task, so the connection check does not hold the
            // UI thread.
            if (await Task.Run(() => RPMAPI.PingStatus))
            {
                try
                {
                    await Task.Run(() =>
                    {
                        // Result blocks this background task until the fetch finishes; an
                        // exception from it escapes the awaited Task.Run and reaches the catch
                        // below.
                        var invoices = ViewModel.GetInvoices(ViewModel.ClientID).Result;

                        // This code runs inside Task.Run, so the alert is sent to the main thread
                        // and is not awaited; return leaves only the lambda, so the empty section
                        // is still attached and IsBusy is cleared afterwards.
                        if (!invoices.Any())
                        {
                            Device.BeginInvokeOnMainThread(() => { App.Current.MainPage.DisplayAlert("No Transactions Found", "You have no transaction history", "OK"); });
                            return;
                        }

                        // Starts true, so the first row takes InvoiceOddBaseColour and the colours
                        // alternate from there.
                        var oddRow = true;
                        // Newest first by TransactionDate; a row with no date comes last and shows
                        // no date.
                        foreach (var invoice in invoices.OrderByDescending(x => x.TransactionDate))
                        {
                            var gesture = new TapGestureRecognizer();
                            gesture.Tapped += (s, e) =>
                            {
                                // Only real invoices open their charges, passing GPLCTFID, the
                                // number as text, ShowAmount and the client ID; tapping a payment
                                // or a balance brought forward does nothing.
                                if (invoice.InvoiceNo > 0)
                                {
                                    Navigation.PushAsync(new Charges_Page(invoice.GPLCTFID, invoice.InvoiceNo.ToString(), invoice.ShowAmount, ViewModel.ClientID));
                                }
                            };

                            // The arrow appears only on invoices, matching the rows that react to
                            // a tap.
                            var arrow = new Image
                            {
                                Source = invoice.InvoiceNo > 0 ? "Arrow_Image.png" : "",
                                VerticalOptions = LayoutOptions.Center,
                                HorizontalOptions = LayoutOptions.Center,
                                WidthRequest = 15
                            };

                            // The second row is 80 high for a balance brought forward and 20
                            // otherwise. The match ignores case; no Description is no match.
                            var grid = new Grid
                            {
                                Padding = 3,
                                ColumnDefinitions = new ColumnDefinitionCollection
                                {
                                    new ColumnDefinition(),
                                    new ColumnDefinition(),
                                    new ColumnDefinition {Width = GridLength.Auto},
                                },
                                RowDefinitions = new RowDefinitionCollection
                                {
                                    new RowDefinition {Height = 20},
                                    new RowDefinition {Height = invoice.Description?.ToLower() == "balance brought forward" ? 80 : 20}
                                }
                            };

                            // The date is shown in the culture's short date pattern.
                            grid.Children.Add(new Label
                            {
                                Text = invoice.TransactionDate?.Date.ToString("d"),
                                TextColor = AppSession.InvoiceTopTextColour,
                                Opacity = 0.8
                            }, 0, 0);

                            // InvoiceNo 1234 shows "INV: 1234" at size 14; InvoiceNo 0 with the
                            // Description "Balance Brought Forward" shows "BALANCE BROUGHT
                            // FORWARD" at size 9; InvoiceNo 0 with any other description, or none,
                            // shows "PAYMENT" at size 14.
                            grid.Children.Add(new Label
                            {
                                Text = invoice.InvoiceNo > 0 ? $"INV: {invoice.InvoiceNo}" : invoice.Description?.ToLower() == "balance brought forward" ? "BALANCE BROUGHT FORWARD" : "PAYMENT",
                                FontAttributes = FontAttributes.Bold,
                                TextColor = AppSession.InvoiceBottomTextColour,
                                FontSize = invoice.Description?.ToLower() == "balance brought forward" ? 9 : 14
                            }, 0, 1);

                            // ShowBalance and ShowAmount are displayed as given, with no
                            // formatting done here.
                            grid.Children.Add(new Label
                            {
                                Text = invoice.ShowBalance,
                                TextColor = AppSession.InvoiceTopTextColour,
                                Opacity = 0.8,
                                HorizontalOptions = LayoutOptions.End,
                            }, 1, 0);

                            grid.Children.Add(new Label
                            {
                                Text = invoice.ShowAmount,
                                HorizontalOptions = LayoutOptions.End,
                                FontAttributes = FontAttributes.Bold,
                                TextColor = Color.Black
                            }, 1, 1);

                            // The arrow spans both rows, so it is centred against the whole entry.
                            Grid.SetRowSpan(arrow, 2);
                            grid.Children.Add(arrow, 2, 0);
                            Grid.SetRowSpan(arrow, 2);

                            // The cell holds the grid's rows, 40 high, or 100 for a balance brought
                            // forward, and its 20 of padding.
                            section.Add(new ViewCell
                            {
                                Height = grid.RowDefinitions[1].Height.Value + 40,
                                View = new Frame
                                {
                                    Padding = 2,
                                    HasShadow = false,
                                    BackgroundColor = oddRow ? AppSession.InvoiceOddBaseColour : AppSession.InvoiceEvenBaseColour,
                                    Content = new StackLayout
                                    {
                                        HorizontalOptions = LayoutOptions.FillAndExpand,
                                        GestureRecognizers = {gesture},
                                        Padding = 3,
                                        Children = {grid}
                                    }
                                }
                            });

                            // Flips the colour for the next row.
                            oddRow = !oddRow;
                        }
                    });
                }
                catch (Exception ex)
                {
                    // Any exception from the fetch or the row building lands here; the alert is
                    // awaited before the page pops itself, and control then continues below.
                    await App.Current.MainPage.DisplayAlert("Connection Issue",
                        "Unable to get invoices from server. Please check your connection and try again later.",
                        "Close");

                    await App.Current.MainPage.Navigation.PopAsync();
                }
            }
            else
            {
                // The ping failed: the same alert and pop, with no fetch attempted.
                await App.Current.MainPage.DisplayAlert("Connection Issue", "Unable to connect to server. Please check your connection and try again later.", "Close");
                await App.Current.MainPage.Navigation.PopAsync();
            }

            // Replacing the whole root keeps rows from piling up when the page appears again.
            StatementsList.Root = new TableRoot { section };
            ViewModel.IsBusy = false;
        }

        /// <summary>
        /// Opens the payments page with the client ID, account number and decimal balance that the
        /// constructor gave the view model.
        /// </summary>
        private void Button_OnClicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new Views.Payments_Page(
                ViewModel.ClientID,
                ViewModel.ClientAccNo,
                ViewModel.Balance));
        }
    }
}
