/*
 * Backs a page that shows one invoice's charges and lets the user open the invoice as a PDF. The
 * constructor keeps the invoice number and client ID that the download path needs. GetCharges
 * fetches the charge list for an invoice ID passed on each call. DownloadInvoiceCommand runs
 * DownloadInvoice, which logs the request, reuses a locally cached PDF if one exists or fetches
 * and saves it from the server, then either hands the file to the platform opener or builds a
 * web-view page for it. IsBusy and BusyMessage (from BaseViewModel) report progress while the
 * server is contacted.
 */
using System;
using System.Collections.Generic;
using TelteNex.Helper_Classes;
using TelteNex.Global_Classes;
using TelteNex.Interfaces;
using TelteNex.Models;
using Xamarin.Forms;
using System.Threading.Tasks;
using System.Windows.Input;
using TelteNex.Components;
using TelteNex;
using TelteNex.Models;

namespace TelteNex.ViewModels
{
    public class Charges_ViewModel : BaseViewModel
    {
        /// <summary>
        /// Holds the page built by DownloadInvoice on non-Android platforms; it is assigned before
        /// the "ShowDownload" message is sent, so a listener for that message finds it already set.
        /// </summary>
        private ContentPage _downloadPage { get; set; }
        public ContentPage DownloadPage
        {
            get { return _downloadPage; }
            set
            {
                // Like every property here, the setter raises PropertyChanged only when the value
                // actually changes, so re-assigning the same value does not refresh bindings.
                if (_downloadPage != value)
                {
                    _downloadPage = value;
                    OnPropertyChanged("DownloadPage");
                }
            }
        }
        /// <summary>
        /// InvoiceNo is used three ways in DownloadInvoice: as log text, as the cached file name
        /// after special characters are removed, and as the key for the server PDF request.
        /// </summary>
        private string _invoiceNo { get; set; }
        public string InvoiceNo
        {
            get { return _invoiceNo; }
            set
            {
                if (_invoiceNo != value)
                {
                    _invoiceNo = value;
                    OnPropertyChanged("InvoiceNo");
                }
            }
        }

        /// <summary>
        /// Must hold a GUID string, since DownloadInvoice converts it with new Guid; a malformed
        /// value throws inside the try and surfaces as the download-failed alert.
        /// </summary>
        private string _clientID { get; set; }
        public string ClientID
        {
            get { return _clientID; }
            set
            {
                if (_clientID != value)
                {
                    _clientID = value;
                    OnPropertyChanged("ClientID");
                }
            }
        }

        private bool _ShowChargeDetails { get; set; }
        public bool ShowChargeDetails
        {
            get { return _ShowChargeDetails; }
            set
            {
                if (_ShowChargeDetails != value)
                {
                    _ShowChargeDetails = value;
                    OnPropertyChanged("ShowChargeDetails");
                }
            }
        }

        /// <summary>
        /// The detail values are plain strings, so any date or currency formatting has to happen
        /// before they are assigned.
        /// </summary>
        private string _DetailChargeDate { get; set; }
        public string DetailChargeDate
        {
            get { return _DetailChargeDate; }
            set
            {
                if (_DetailChargeDate != value)
                {
                    _DetailChargeDate = value;
                    OnPropertyChanged("DetailChargeDate");
                }
            }
        }

        private string _DetailDescription { get; set; }
        public string DetailDescription
        {
            get { return _DetailDescription; }
            set
            {
                if (_DetailDescription != value)
                {
                    _DetailDescription = value;
                    OnPropertyChanged("DetailDescription");
                }
            }
        }

        private string _DetailFullAmount { get; set; }
        public string DetailFullAmount
        {
            get { return _DetailFullAmount; }
            set
            {
                if (_DetailFullAmount != value)
                {
                    _DetailFullAmount = value;
                    OnPropertyChanged("DetailFullAmount");
                }
            }
        }

        private string _DetailShare { get; set; }
        public string DetailShare
        {
            get { return _DetailShare; }
            set
            {
                if (_DetailShare != value)
                {
                    _DetailShare = value;
                    OnPropertyChanged("DetailShare");
                }
            }
        }

        private string _DetailShareAmount { get; set; }
        public string DetailShareAmount
        {
            get { return _DetailShareAmount; }
            set
            {
                if (_DetailShareAmount != value)
                {
                    _DetailShareAmount = value;
                    OnPropertyChanged("DetailShareAmount");
                }
            }
        }

        /// <summary>
        /// Wires the download command and seeds InvoiceNo and ClientID; charges are not loaded here
        /// but through a separate GetCharges call.
        /// </summary>
        public Charges_ViewModel(string invoiceID, string invoiceNo, string balance, string clientID)
        {
            DownloadInvoiceCommand = new Command(DownloadInvoice);

            InvoiceNo = invoiceNo;
            ClientID = clientID;
        }

        /// <summary>
        /// Reads the connection status once, then returns the server's charge list; on no
        /// connection or any exception it shows an alert and returns an empty list instead of
        /// throwing.
        /// </summary>
        public async Task<List<PLCharge>> GetCharges(string invoiceID)
        {
            BusyMessage = "Contacting Server";
            bool pingStatus = RPMAPI.PingStatus;
            BusyMessage = "Loading Charges";
            if (pingStatus)
            {
                try
                {
                    // Task.Run unwraps the async call's task, and the result is cast to
                    // List<PLCharge>; a result of another type throws, which the catch below turns
                    // into an empty list.
                    return (List<PLCharge>)await Task.Run(() => RPMAPI.Session.Accounting.GetPLChargeListAsync(invoiceID));
                }
                catch
                {
                    IsBusy = false;
                    // BeginInvokeOnMainThread only queues the alert on the UI thread and does not
                    // wait, so the empty list is returned right away.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        Application.Current.MainPage.DisplayAlert("Connection Issue", "Unable to get charges from server. Please check your connection and try again later.", "Close");
                    });

                    return new List<PLCharge>();
                }
            }
            else
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    Application.Current.MainPage.DisplayAlert("Connection Issue", "Unable to connect to server. Please check your connection and try again later.", "Close");
                });
                return new List<PLCharge>();
            }
        }

        public ICommand DownloadInvoiceCommand { get; protected set; }

        /// <summary>
        /// Async void command handler: any exception thrown inside the try is caught here and shown
        /// as an alert, since the caller cannot observe it.
        /// </summary>
        private async void DownloadInvoice()
        {
            IsBusy = true;
            BusyMessage = "Contacting Server";
            try
            {
                // The log entry is written before the cache check, so every tap is logged even if
                // the download later fails.
                UserLogging.LogUserAction(GlobalEnums.WebLogType.InvoiceDownload, new Guid(ClientID), "Invoice Number: " + InvoiceNo);
                string base64PDF = String.Empty;
                // A null or empty result means no cached copy exists for the sanitized name plus
                // ".pdf", so the server path below is taken.
                var pdfURI = DependencyService.Get<ISystemFunctions>().CheckFileExists(AppLocalDataCache.RemoveSpecialCharacters(InvoiceNo) + ".pdf");
                if (string.IsNullOrEmpty(pdfURI))
                {
                    // If the ping fails, PingStatus has shown its own alert and nothing is opened.
                    if (await Task.Run(() => RPMAPI.PingStatus))
                    {
                        BusyMessage = "Generating Invoice, please wait..." + Environment.NewLine + "This may take a minute if this is your first time viewing this invoice.";
                        
                        // The server returns the PDF as a base64 string, which is written to a
                        // local file in the next step.
                        base64PDF = await Task.Run(() => RPMAPI.Session.Document.GetClientInvoicePDF(InvoiceNo));

                        BusyMessage = "Saving Invoice";
                        // .Result waits for the file to be written and yields the local URI that
                        // is opened below.
                        pdfURI = AppLocalDataCache.CreatePDFFile(base64PDF, InvoiceNo).Result;
                    }
                    else
                    {
                        IsBusy = false;
                        return;
                    }
                }
                // The busy flag is cleared before the viewer opens so the indicator does not cover
                // it.
                IsBusy = false;
                // Android passes the file to the platform opener through ISystemFunctions; other
                // platforms render it inside the app in a CustomWebView.
                if (Device.OS == TargetPlatform.Android)
                {
                    DependencyService.Get<ISystemFunctions>().OpenFile(pdfURI);
                }
                else
                {
                    var downloadPage = new ContentPage();
                    CustomWebView pdfView = new CustomWebView
                    {
                        Uri = pdfURI,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalOptions = LayoutOptions.FillAndExpand
                    };

                    BusyMessage = "Loading Invoice";
                    downloadPage.Content = pdfView;
                    DownloadPage = downloadPage;
                    // Listeners for "ShowDownload" receive this view model as the sender and can
                    // read DownloadPage from it.
                    MessagingCenter.Send(this, "ShowDownload");
                }
            }
            catch (Exception ex)
            {
                // Every failure in the try lands here: a bad ClientID, a server error, or a
                // file-saving failure.
                IsBusy = false;
                await Application.Current.MainPage.DisplayAlert("Unable to Download Invoice", "Unable to download the invoice from the server. Please check your connection and try again later.", "Close");
            }
        }
    }
}
