/*
 * View model for a client's statement list. PopulateStatementsList checks the server ping flag,
 * calls GetInvoices, and builds one table row per transaction, newest first, then publishes the
 * result through Invoices. GetInvoices maps the API's transaction summaries into
 * StatementModel.Invoice objects. From the newest transaction it also updates that client's
 * LatestInvoice in AppSession.PropertyList and sets Balance. It then sends a "RefreshBalance"
 * message. On a failed ping or a failed fetch the user sees an alert and the page is popped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using TelteNex.Helper_Classes;
using Xamarin.Forms.Xaml;
using TelteNex.Pages;
using TelteNex.Models;
using static TelteNex.AccountingExtensions;
using TelteNex.Models;
using TelteNex;
using TelteNex.Annotations;
using static TelteNex.ViewModels.PropertiesListPage_ViewModel;
using static TelteNex.ProposedWorksExtensions;
using static TelteNex.ViewModels.DevelopmentNewsPostModel;
using System.Xml.Serialization;
using PCLStorage;
using System.Xml.Schema;
using static TelteNex.ViewModels.UserModel;
using static TelteNex.ViewModels.SystemSettingsModel;
using TelteNex.Views;
using static TelteNex.ViewModels.ProposedWorks_ViewModel;

namespace TelteNex.ViewModels
{
    /// <summary>
    /// View Model For Client's Invoices
    /// </summary>    
    public class Statements_ViewModel : BaseViewModel
    {
        #region Private Members

        private TableRoot _invoices;
        private string _clientID;
        private string _clientAccNo;
        private string _currentBalance;
        #endregion

        #region Constructors 

        /// <summary>
        /// Assigns through the property setters, so setting Balance here also raises
        /// CurrentBalance.
        /// </summary>
        public Statements_ViewModel(string clientID, string clientAccNo, string currentbalance, decimal balance)
        {
            ClientID = clientID;
            ClientAccNo = clientAccNo;
            Balance = balance;
        }

        #endregion
        #region Balance
        private decimal _balance { get; set; }
        public decimal Balance
        {
            get { return _balance; }
            set
            {
                // Skips notifications when the value is unchanged; CurrentBalance is raised too
                // because it formats _balance.
                if (_balance != value)
                {
                    _balance = value;
                    OnPropertyChanged();
                    OnPropertyChanged("CurrentBalance");
                }
            }
        }
        #endregion


        #region Methods

        #region Invoice Model

        /// <summary>
        /// Row model with nullable fields; ShowAmount and ShowBalance format them through
        /// Converter.Currency each time they are read.
        /// </summary>
        public class Invoice
        {
            private string _gPLCTFID;
            public string GPLCTFID
            {
                get { return _gPLCTFID; }
                set { _gPLCTFID = value; }
            }

            private double? _amount;
            public double? Amount
            {
                get { return _amount; }
                set { _amount = value; }
            }

            private double? _balance;
            public double? Balance
            {
                get { return _balance; }
                set { _balance = value; }
            }

            private int? _invoiceNo;
            public int? InvoiceNo
            {
                get { return _invoiceNo; }
                set { _invoiceNo = value; }
            }

            private DateTimeOffset? _transactionDate;
            public DateTimeOffset? TransactionDate
            {
                get { return _transactionDate; }
                set { _transactionDate = value; }
            }

            public string ShowAmount => Converter.Currency(_amount);
            public string ShowBalance => Converter.Currency(_balance);
        }

        #endregion

        /// <summary>
        /// Populates the View's Invocies TableRoot
        /// </summary>
        public async void PopulateStatementsList()
        {
            // async void, so callers cannot await it; progress is signalled through IsBusy and the
            // Invoices property change.
            IsBusy = true;
            // The single section is filled inside the worker task and wrapped in a TableRoot only
            // after the try block, so a partial section is still published if an exception stops
            // the loop.
            var ts = new TableSection();

            // When the ping flag is false, the else branch shows an alert and pops the page, and
            // an empty table is still assigned afterwards.
            var r = await Task.Run(() => Models.RPMAPI.PingStatus);
            if (r)
            {
                try
                {
                    await Task.Run(() =>
                    {
                        // GetInvoices is awaited by blocking on Result inside the worker task, so
                        // any failure there surfaces as an exception caught by the catch below.
                        var invoices = GetInvoices(ClientID).Result;
                        // Alternates row colours: the first row, the newest transaction, is white,
                        // the second transparent, and so on.
                        bool tableOdd = true;
                        foreach (var invoice in invoices.OrderByDescending(x => x.TransactionDate))
                        {

                            var tapGestureRecognizer = new TapGestureRecognizer();
                            // Each handler closes over its own loop variable, so a tap opens
                            // charges for that row's invoice.
                            tapGestureRecognizer.Tapped += (s, e) =>
                            {
                                // Only rows with a positive invoice number navigate; a null
                                // InvoiceNo compares false, so payments and brought-forward rows
                                // do nothing when tapped.
                                if (invoice.InvoiceNo > 0)
                                    App.Current.MainPage.Navigation.PushAsync(new Charges_Page(invoice.GPLCTFID, invoice.InvoiceNo.ToString(), invoice.ShowAmount, ClientID));
                            };


                            // Fixed 60-unit rows hold a 2x2 grid. Column 0 shows the date, then
                            // the title; column 1 shows the balance, then the amount, both
                            // right-aligned. For the title, InvoiceNo 42 gives "INV: 42". With no
                            // invoice number, a description matching "balance brought forward" in
                            // any case gives that text in capitals, and anything else gives
                            // "PAYMENT".
                            ts.Add(new ViewCell
                            {
                                Height = 60,
                                View = new Frame
                                {
                                    Padding = 2,
                                    HasShadow = false,
                                    BackgroundColor = tableOdd ? Color.White : Color.Transparent,
                                    Content = new StackLayout
                                    {
                                        HorizontalOptions = LayoutOptions.FillAndExpand,
                                        GestureRecognizers = { tapGestureRecognizer },
                                        Padding = 3,
                                        Children = {
                                        new Grid
                                        {
                                            Padding = 3,
                                            ColumnDefinitions =
                                            {
                                                new ColumnDefinition() ,
                                                new ColumnDefinition() ,
                                            },
                                            RowDefinitions =
                                            {
                                                new RowDefinition { Height = 20 },
                                                new RowDefinition { Height = 20 },

                                            },
                                            Children =
                                            {

                                                { new Label { Text = invoice.TransactionDate?.Date.ToString("d"), TextColor=Color.Gray, Opacity = 0.8},0,0 },
                                                { new Label { Text = invoice.InvoiceNo>0?"INV: " + invoice.InvoiceNo:invoice.Description?.ToLower()=="balance brought forward"?"BALANCE BROUGHT FORWARD":"PAYMENT" , FontAttributes = FontAttributes.Bold},0,1},
                                                { new Label { Text = invoice.ShowBalance,TextColor = Color.Gray, Opacity = 0.8, HorizontalOptions = LayoutOptions.End }, 1, 0 },
                                                { new Label { Text = invoice.ShowAmount, HorizontalOptions = LayoutOptions.End, FontAttributes = FontAttributes.Bold }, 1, 1 }
                                            }
                                        }
                                }
                                    }
                                }
                            });
                            // Flipped after each row is added, so the colours alternate in sorted
                            // order.
                            tableOdd = !tableOdd;
                        }

                    });

                }
                catch (Exception ex)
                {
                    // After the alert the page is popped, and control then continues to publish
                    // whatever rows were built.
                    await Application.Current.MainPage.DisplayAlert("Connection Issue", "Unable to get invoices from server. Please check your connection and try again later.", "Close");
                    await App.Current.MainPage.Navigation.PopAsync();
                }
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert("Connection Issue", "Unable to connect to server. Please check your connection and try again later.", "Close");
                await App.Current.MainPage.Navigation.PopAsync();
            }
            // Reached on every path, so Invoices is always replaced and IsBusy cleared, even after
            // a failure.
            var root = new TableRoot { ts };

            Invoices = root;
            IsBusy = false;
        }

        #region Statements Command
        /// <summary>
        /// Returns a List of Invoice objects built from the client's transaction summaries
        /// </summary>
        /// <param name="clientID">Client ID in GUID format</param>
        /// <returns>List of <see cref="StatementModel.Invoice"/></returns>
        public async System.Threading.Tasks.Task<System.Collections.Generic.List<StatementModel.Invoice>> GetInvoices(string clientID)
        {
            // Rechecks the ping flag; when false, it returns an empty list and sends no message.
            var r = Models.RPMAPI.PingStatus;
            var invoicesModel = new List<StatementModel.Invoice>();
            if (r)
            {
                // The API call runs on a worker task with the signed-in user's ID and the given
                // client ID.
                var invoices = await Task.Run(() =>
                {
                    return Models.RPMAPI.Session.Accounting.GetTransactionSummaryList(AppSession.UserID, clientID);
                });

                // Each summary maps field for field, including Description, which
                // PopulateStatementsList uses to label rows without an invoice number.
                foreach (var invoice in invoices)
                {
                    invoicesModel.Add(new StatementModel.Invoice()
                    {
                        GPLCTFID = invoice.GPLCTFID,
                        InvoiceNo = invoice.InvoiceNo,
                        Amount = invoice.Amount,
                        Balance = invoice.Balance,
                        TransactionDate = invoice.TransactionDate,
                        Description = invoice.Description
                    });
                }
                // Skipped for an empty result, so LatestInvoice and Balance keep their previous
                // values.
                if (invoices.Any())
                {
                    // The property entry is matched on the ClientID property rather than the
                    // clientID argument. First throws if no entry matches, and new Guid throws if
                    // GPLCTFID is not a valid GUID string.
                    AppSession.PropertyList.First(x => x.ClientID == ClientID).LatestInvoice = new Guid(invoices.OrderByDescending(x => x.TransactionDate).First().GPLCTFID);
                    // The running balance of that same newest transaction becomes Balance (none
                    // counts as 0), which also raises CurrentBalance.
                    Balance = decimal.Parse((invoices.OrderByDescending(x => x.TransactionDate).First().Balance ?? 0).ToString());
                }

                // Sent whenever the ping succeeds, even when no transactions came back, with this
                // view model as the sender.
                MessagingCenter.Send(this, "RefreshBalance");
            }
            // Cleared here as well as at the end of PopulateStatementsList.
            IsBusy = false;
            return invoicesModel;
        }

        #endregion

        #endregion

        #region Properties
        public TableRoot Invoices
        {
            get { return _invoices; }
            set
            {
                // Assigning a new TableRoot notifies the bound view; assigning the same instance
                // again does nothing.
                if (_invoices != value)
                {
                    _invoices = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Client ID
        /// </summary>
        public string ClientID
        {
            get { return _clientID; }
            set
            {
                if (_clientID != value)
                {
                    _clientID = value;
                    OnPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Client Account Number
        /// </summary>
        public string ClientAccNo
        {
            get { return _clientAccNo; }
            set
            {
                if (_clientAccNo != value)
                {
                    _clientAccNo = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// String Display of the Balance with currency format
        /// </summary>
        public string CurrentBalance => Converter.Currency(_balance);
        #endregion
    }
}
