/*
 * Shows one client's documents. The constructor builds and binds a DocumentsPage_ViewModel for the
 * client ID, subscribes to its "ShowDownload" message, and starts loading the list without waiting
 * for it. A tapped row's document ID and description go to DownloadDocument, and any page that
 * results arrives through that message.
 */
using System;
using System.Threading.Tasks;
using TelteNex.ViewModels;
using Xamarin.Forms;

namespace TelteNex.Views
{
    public partial class DocumentsPage : ContentPage
    {
        public DocumentsPage_ViewModel ViewModel;

        public DocumentsPage(string clientID)
        {
            InitializeComponent();

            ViewModel = new DocumentsPage_ViewModel(clientID);
            BindingContext = ViewModel;

            // Off Android the view model hands the document over as a page to show.
            MessagingCenter.Subscribe<DocumentsPage_ViewModel>(this, "ShowDownload", (sender) =>
            {
                // Only this page's own view model is answered, so a message from another documents
                // page's view model is not pushed here.
                if (sender == ViewModel && ViewModel.DownloadPage != null)
                    Navigation.PushAsync(ViewModel.DownloadPage);
            });

            // Runs as async void, so the constructor returns before the list arrives.
            PopulateDocumentsList();
        }

        /// <summary>
        /// Loads the client's documents into the bound DocumentList.
        /// </summary>
        private async void PopulateDocumentsList()
        {
            ViewModel.IsBusy = true;
            ViewModel.BusyMessage = "Loading Documents";

            try
            {
                // GetDocuments runs on a background thread, and DocumentList is assigned once it
                // returns.
                ViewModel.DocumentList = await Task.Run(() => ViewModel.GetDocuments());
            }
            catch
            {
                await App.Current.MainPage.DisplayAlert("Connection Issue", "Unable to get documents from server. Please check your connection and try again later.", "Close");
                // On failure the alert is shown first and then this page is popped off the stack.
                await App.Current.MainPage.Navigation.PopAsync();
            }

            ViewModel.IsBusy = false;
        }

        private void DocumentTapped(object sender, EventArgs e)
        {
            // The cell's binding context is the DocumentItem row it displays.
            var document = (DocumentsPage_ViewModel.DocumentItem)((Cell)sender).BindingContext;
            ViewModel.DownloadDocument(document.DocumentID, document.Description);
        }
    }
}
