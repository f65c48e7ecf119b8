/*
 * Turns one charge record into display text for a detail page and, on request, gets that charge's
 * PL invoice as a PDF. ChargeDetails carries the raw values, and the view model's constructor
 * copies them into change-notifying string properties, formatting both amounts with
 * Converter.Currency. DownloadPLInvoice first looks for a local PDF named after the cleaned
 * invoice number. If there is none, it checks that the server can be reached, fetches the scans
 * for the charge file and writes them to a PDF. Android then opens the file directly. Other
 * platforms get a page with a CustomWebView, handed over through DownloadPage and the
 * "ShowDownload" message.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TelteNex.Components;
using TelteNex.Global_Classes;
using TelteNex.Helper_Classes;
using TelteNex.Interfaces;
using TelteNex.Models;
using TelteNex;
using Xamarin.Forms;

namespace TelteNex.ViewModels
{
	/// <summary>
	/// Plain carrier for one charge as it reaches the view model; both amounts are nullable and are
	/// formatted later, not here.
	/// </summary>
	public class ChargeDetails
	{
		public string chargeDate { get; set; }
		public string description { get; set; }
		public double? fullAmount { get; set; }
		public string plInvoiceNo { get; set; }
		public string share { get; set; }
		public double? shareAmount { get; set; }
		public string transactionID { get; set; }
		public string clientID { get; set; }
		/// <summary>
		/// The invoice download requests scans by this ID, while plInvoiceNo only names the local
		/// PDF file.
		/// </summary>
		public string ChargeFileID { get; set; }
	}

	public class ChargeDetails_ViewModel : BaseViewModel
	{
		/// <summary>
		/// Set once in the constructor and never bound; it is the key passed to GetPLInvoiceScans.
		/// </summary>
		private readonly string _chargeFileID;
		#region Bindable Properties

		#region Master View

		public ICommand DownloadPLInvoiceCommand { get; protected set; }

		#endregion


		private ContentPage _downloadPage { get; set; }
		/// <summary>
		/// Assigned just before "ShowDownload" is sent, so whoever handles that message finds the
		/// new page here.
		/// </summary>
		public ContentPage DownloadPage
		{
			get { return _downloadPage; }
			set
			{
				if (_downloadPage != value)
				{
					_downloadPage = value;

					OnPropertyChanged("DownloadPage");
				}
			}
		}

		#endregion

		#region Properties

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

		private string _PLInvoiceNo { get; set; }
		public string PLInvoiceNo
		{
			get { return _PLInvoiceNo; }
			set
			{
				if (_PLInvoiceNo != value)
				{
					_PLInvoiceNo = value;

					OnPropertyChanged("PLInvoiceNo");
				}
			}
		}

		private string _transactionID { get; set; }
		public string TransactionID
		{
			get { return _transactionID; }
			set
			{
				if (_transactionID != value)
				{
					_transactionID = value;

					OnPropertyChanged("TransactionID");
				}
			}
		}

		private bool _showPLInvoice { get; set; }
		/// <summary>
		/// Follows PLInvoiceNo being non-null, so an empty invoice number still counts as present.
		/// </summary>
		public bool ShowPLInvoice
		{
			get { return _showPLInvoice; }
			set
			{
				if (_showPLInvoice != value)
				{
					_showPLInvoice = value;

					OnPropertyChanged("ShowPLInvoice");
				}
			}
		}

		#endregion

		#region Detail Properties


		private string _detailChargeDate { get; set; }
		public string DetailChargeDate
		{
			get { return _detailChargeDate; }
			set
			{
				if (_detailChargeDate != value)
				{
					_detailChargeDate = value;

					OnPropertyChanged("DetailChargeDate");
				}
			}
		}

		private string _detailDescription { get; set; }
		public string DetailDescription
		{
			get { return _detailDescription; }
			set
			{
				if (_detailDescription != value)
				{
					_detailDescription = value;

					OnPropertyChanged("DetailDescription");
				}
			}
		}

		private string _detailFullAmount { get; set; }
		public string DetailFullAmount
		{
			get { return _detailFullAmount; }
			set
			{
				if (_detailFullAmount != value)
				{
					_detailFullAmount = value;

					OnPropertyChanged("DetailFullAmount");
				}
			}
		}

		private string _detailShare { get; set; }
		public string DetailShare
		{
			get { return _detailShare; }
			set
			{
				if (_detailShare != value)
				{
					_detailShare = value;

					OnPropertyChanged("DetailShare");
				}
			}
		}

		private string _detailShareAmount { get; set; }
		public string DetailShareAmount
		{
			get { return _detailShareAmount; }
			set
			{
				if (_detailShareAmount != value)
				{
					_detailShareAmount = value;

					OnPropertyChanged("DetailShareAmount");
				}
			}
		}

		#endregion

		#region Constructor

		public ChargeDetails_ViewModel(ChargeDetails model)
		{
			// PLInvoiceNo
			PLInvoiceNo = model.plInvoiceNo;
			// Only null hides the invoice option; any string, even "", shows it.
			if (PLInvoiceNo == null)
			{
				ShowPLInvoice = false;
			}
			else
			{
				ShowPLInvoice = true;
			}

			TransactionID = model.transactionID;
			_chargeFileID = model.ChargeFileID;
			DetailDescription = model.description;
			// fullAmount and shareAmount stay nullable up to Converter.Currency, which formats
			// them.
			DetailFullAmount = Converter.Currency(model.fullAmount);
			DetailShare = model.share;
			DetailChargeDate = model.chargeDate;
			DetailShareAmount = Converter.Currency(model.shareAmount);

			ClientID = model.clientID;

			DownloadPLInvoiceCommand = new Command(DownloadPLInvoice);
		}

		#endregion

		#region Functions - End
		/// <summary>
		/// Runs as async void from the command, so the view cannot await it; every failure inside
		/// the try ends in the alert below.
		/// </summary>
		private async void DownloadPLInvoice()
		{
			IsBusy = true;
			BusyMessage = "Contacting Server";

			try
			{
				// new Guid(ClientID) throws when ClientID is null or not in GUID form, which sends
				// the method straight to the catch before any download.
				UserLogging.LogUserAction(GlobalEnums.WebLogType.PLInvoiceDownload, new Guid(ClientID));

				string plInvoiceDownloadString = string.Empty;

				// A non-empty result is used as the path of an existing local copy, and the server
				// is not contacted.
				var pdfURI = DependencyService.Get<ISystemFunctions>().CheckFileExists(AppLocalDataCache.RemoveSpecialCharacters(PLInvoiceNo) + ".pdf");

				if (string.IsNullOrEmpty(pdfURI))
				{
					// Connectivity is checked on a worker thread; on false the method stops
					// without a PDF.
					if (await Task.Run(() => RPMAPI.PingStatus))
					{
						BusyMessage =
							"Generating PL Invoice, please wait..." + Environment.NewLine +
							"This may take a minute if this is your first time viewing this invoice.";

						plInvoiceDownloadString =
							await Task.Run(() => RPMAPI.Session.Accounting.GetPLInvoiceScans(_chargeFileID));

						// Generate PDF
						BusyMessage = "Saving Invoice";
						// Saves the server response under the original PLInvoiceNo and takes the
						// returned path as the file to show.
						pdfURI = AppLocalDataCache.CreatePDFFile(plInvoiceDownloadString, PLInvoiceNo).Result;
					}
					else
					{
						// PingStatus has shown its own alert; there is nothing to open.
						IsBusy = false;
						return;
					}
				}

				// Busy is cleared before the file is shown, on both the cached and the freshly
				// downloaded path.
				IsBusy = false;


				// On Android open the file with the device's viewer
				if (Device.OS == TargetPlatform.Android)
				{
					// Android hands the path to the platform and returns, so DownloadPage is left
					// unchanged and no message is sent.
					DependencyService.Get<ISystemFunctions>().OpenFile(pdfURI);
					return;
				}

				ContentPage widgetPage = new ContentPage();

				// Embed the PDF in a WebView
				var webView = new CustomWebView
				{
					Uri = pdfURI,
					HorizontalOptions = LayoutOptions.FillAndExpand,
					VerticalOptions = LayoutOptions.FillAndExpand,
				};

				BusyMessage = "Loading Invoice";
				widgetPage.Content = webView;

				// The page must be stored before the message goes out, because the receiver reads
				// DownloadPage.
				DownloadPage = widgetPage;
				MessagingCenter.Send(this, "ShowDownload");

			}
			catch (Exception e)
			{
				// Bad ClientID, server errors and file-writing errors all end here with the same
				// generic alert.
				IsBusy = false;
				await Application.Current.MainPage.DisplayAlert("Unable to Download Invoice",
					"Unable to download the invoice from the server. Please check your connection and try again later.", "Close");
			}
		}
		#endregion
	}
}
