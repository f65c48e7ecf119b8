/*
 * Loads one client's document list from the server and downloads, caches and opens a single
 * document as a PDF. The constructor stores the client ID, which both GetDocuments and the
 * download log use. DownloadDocument drives IsBusy and BusyMessage from BaseViewModel through each
 * stage. It looks for a cached file, then checks the server, exports the PDF and saves it, logs
 * the download, and finally opens it. On Android the file goes to the platform opener. On other
 * platforms a ContentPage with a CustomWebView is published through DownloadPage and announced
 * with the "ShowDownload" message.
 */
using System;
using TelteNex.Components;
using TelteNex.Global_Classes;
using TelteNex.Helper_Classes;
using TelteNex.Interfaces;
using TelteNex.Models;
using TelteNex;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace TelteNex.ViewModels
{
    public class DocumentsPage_ViewModel : BaseViewModel
    {
        #region Constructors

        public DocumentsPage_ViewModel(string clientID)
		{
			ClientID = clientID;
        }

        #endregion

        #region Public Methods

		/// <summary>
		/// Returns an empty list when PingStatus is false, so a caller cannot tell "offline" from
		/// "no documents". The server call runs on a pool thread. A malformed ID string makes new
		/// Guid throw, and a null CreatedDate makes .Value throw. Nothing here catches either
		/// exception, so both reach the caller.
		/// </summary>
		public async Task<List<DocumentItem>> GetDocuments()
		{
			bool webAvailable = RPMAPI.PingStatus; // check if server is available
			var documentModel = new List<DocumentItem>();

			if (webAvailable)
			{
				var stmtList = await Task.Run(() => RPMAPI.Session.Document.GetDocuments(AppSession.UserID, ClientID, DateTime.Now.ToString(), 1));
				foreach (var item in stmtList)
				{
					var stmt = new DocumentItem()
					{
						DocumentID = new Guid(item.DocumentID),
						ClientID = new Guid(item.ClientID),
						CreatedDate = item.CreatedDate.Value,
						Description = item.Description,
						DisplayOrder = item.DisplayOrder,
						DocumentType = item.DocumentType,
						FilePath = item.FilePath,
						GroupType = item.GroupType,
						ModuleType = item.ModuleType,
					};


					documentModel.Add(stmt);
				}
			}

			return documentModel;
		}
		
		/// <summary>
		/// This is async void, so a caller cannot await it or observe its exceptions. Every failure
		/// inside the try ends in the alert. IsBusy is set true here and cleared on each exit path.
		/// </summary>
		public async void DownloadDocument(Guid documentID, string description)
		{
			IsBusy = true; 

			BusyMessage = "Contacting Server";
			try
			{
				var doc = string.Empty;
				// A document already cached under the name CreatePDFFile saves it as is opened without
				// contacting the server. Only an empty or null result starts a download.
				var pdfURI = DependencyService.Get<ISystemFunctions>().CheckFileExists(AppLocalDataCache.RemoveSpecialCharacters(documentID.ToString()) + ".pdf");

				if (string.IsNullOrEmpty(pdfURI))
				{
					var webAvailable = await Task.Run(() => RPMAPI.PingStatus); // check if server is available

					if (webAvailable)
					{
						BusyMessage = "Generating Document, please wait..."+Environment.NewLine+"This may take a minute if this is your first time viewing this invoice.";

						doc = await Task.Run(() => RPMAPI.Session.Document.ExportDocument(AppSession.UserID, documentID.ToString()));

						BusyMessage = "Saving Document";
						// .Result blocks until CreatePDFFile finishes, and any failure there
						// surfaces as an exception caught below. The returned path replaces the
						// empty cache lookup and is the one opened afterwards.
						pdfURI = AppLocalDataCache.CreatePDFFile(doc, documentID.ToString()).Result;
						
					}
					else
					{
						// PingStatus has shown its own alert; there is nothing to open or log.
						IsBusy = false;
						return;
					}
				}

				// The download is logged even when the file came from the cache. new Guid throws if
				// ClientID is not a valid GUID, and the user then sees the download alert.
				UserLogging.LogUserAction(GlobalEnums.WebLogType.DocumentDownloaded,new Guid(ClientID),description);

				IsBusy = false;

				if (Device.OS == TargetPlatform.Android)
				{
					DependencyService.Get<ISystemFunctions>().OpenFile(pdfURI);
				}
				else
				{
					// DownloadPage is assigned before the message is sent, so a subscriber that
					// reads DownloadPage on "ShowDownload" gets this new page and not the previous
					// one.
					var page = new ContentPage();

					var wv = new CustomWebView() { Uri = pdfURI, HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.FillAndExpand };
					BusyMessage = "Loading Document";
					page.Content = wv;

					DownloadPage = page;

					MessagingCenter.Send(this, "ShowDownload");
				}
			}
			catch (Exception ex)
			{
				IsBusy = false;
				await Application.Current.MainPage.DisplayAlert("Unable to Download Document", "Unable to download the document from the server. Please check your connection and try again later.", "Close");
				return;
			}

		}


		#endregion

		#region Properties

		public ICommand DownloadDocumentCommand { get; protected set; }
		public ICommand PopulateDocumentsListCommand { get; protected set; }

		private ContentPage _downloadPage { get; set; }

		/// <summary>
		/// Setting the same page instance again raises no PropertyChanged.
		/// </summary>
		public ContentPage DownloadPage
		{
			get
			{
				return _downloadPage;
			}
			set
			{
				if (_downloadPage != value)
				{
					_downloadPage = value;
					OnPropertyChanged("DownloadPage");
				}

			}
		}

		private List<DocumentItem> _documentList;
		public List<DocumentItem> DocumentList
		{
			get
			{
				return _documentList;
			}
			set
			{
				if (_documentList != value)
				{
					_documentList = value;
					OnPropertyChanged("DocumentList");
				}

			}
		}

		/// <summary>
		/// Kept as a string; it is parsed into a Guid only when the download is logged.
		/// </summary>
		private string _clientID;

		public string ClientID
		{
			get
			{
				return _clientID;
			}
			set
			{
				if (_clientID != value)
				{
					_clientID = value;
					OnPropertyChanged("ClientID");
				}

			}
		}

		#endregion

		#region Nested Classes

		/// <summary>
		/// One document row as mapped by GetDocuments, with both IDs already parsed from the
		/// server's strings. DisplayOrder stays null when the server sends none.
		/// </summary>
		public class DocumentItem
		{
			public Guid ClientID { get; set; }
			public Guid DocumentID { get; set; }
			public DateTime CreatedDate { get; set; }
			public string DocumentType { get; set; }
			public string Description { get; set; }
			public string GroupType { get; set; }
			public string ModuleType { get; set; }
			public string FilePath { get; set; }
			public int? DisplayOrder { get; set; }
		}
		
		#endregion
	}
}
