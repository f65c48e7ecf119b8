/*
 * Loads the property-manager details for a client's development and logs when a manager's email is
 * tapped. Each command sets IsBusy first and then starts an async void method that clears it when
 * it finishes. PopulateDevInfo checks connectivity, fetches the manager list into PMContentView
 * and sends a "PopulateDevInfo" message so the page can render it; on a server error it shows an
 * alert and pops the page, and with no connection it only alerts.
 */
using System;
using System.Collections.Generic;
using TelteNex.Models;
using TelteNex.Global_Classes;
using Xamarin.Forms;
using TelteNex.Models;
using System.Threading.Tasks;
using System.Windows.Input;
using TelteNex;

namespace TelteNex.ViewModels
{
    public class DevInfoPageViewModel : BaseViewModel
    {
        /// <summary>
        /// Sent to the server as a string when fetching manager info and parsed as a GUID for
        /// logging.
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

        private string _devName { get; set; }
        public string DevName
        {
            get { return _devName; }
            set
            {
                if (_devName != value)
                {
                    _devName = value;
                    OnPropertyChanged("DevName");
                }
            }
        }

        /// <summary>
        /// The whole list is replaced on each load; the setter compares references, so a new list
        /// always raises PropertyChanged.
        /// </summary>
        private IList<PropertyManagerInfo> _PMContentView { get; set; }
        public IList<PropertyManagerInfo> PMContentView
        {
            get { return _PMContentView; }
            set
            {
                if (_PMContentView != value)
                {
                    _PMContentView = value;
                    OnPropertyChanged("PMContentView");
                }
            }
        }

        private string _propertyManagerName { get; set; }
        public string PropertyManagerName
        {
            get { return _propertyManagerName; }
            set
            {
                if (_propertyManagerName != value)
                {
                    _propertyManagerName = value;
                    OnPropertyChanged("PropertyManagerName");
                }
            }
        }

        private string _propertyManagerPhone { get; set; }
        public string PropertyManagerPhone
        {
            get { return _propertyManagerPhone; }
            set
            {
                if (_propertyManagerPhone != value)
                {
                    _propertyManagerPhone = value;
                    OnPropertyChanged("PropertyManagerPhone");
                }
            }
        }

        private string _propertyManagerEmail { get; set; }
        public string PropertyManagerEmail
        {
            get { return _propertyManagerEmail; }
            set
            {
                if (_propertyManagerEmail != value)
                {
                    _propertyManagerEmail = value;
                    OnPropertyChanged("PropertyManagerEmail");
                }
            }
        }

        public DevInfoPageViewModel(string clientID, string devName)
        {
            ClientID = clientID;
            DevName = devName;

            // IsBusy is set synchronously before the async method starts, so the indicator shows
            // at once; the method resets it at its end.
            PopulateDevInfoCommand = new Command(() =>
            {
                IsBusy = true;
                PopulateDevInfo();
            });

            LogPMEmailTappedCommand = new Command<string>((description) =>
            {
                IsBusy = true;
                LogPMEmailTapped(description);
            });
        }

        private async void PopulateDevInfo()
        {
            // PingStatus runs on a pool thread so the connectivity check does not block the UI
            // thread.
            if (await Task.Run(() => RPMAPI.PingStatus))
            {
                try
                {
                    // The lookup is keyed by both the logged-in user (AppSession.UserID) and this
                    // view model's ClientID.
                    PMContentView = await Task.Run(() => RPMAPI.Session.StaticInfoOperations.GetPMInfoAsync(AppSession.UserID, ClientID));
                    // The message goes out only after PMContentView is assigned, so a subscriber
                    // sees the filled list.
                    MessagingCenter.Send(this, "PopulateDevInfo");
                }
                catch
                {
                    await Application.Current.MainPage.DisplayAlert("Connection Issue", "Unable to get development info from server. Please check your connection and try again later.", "Close");
                    // Awaiting DisplayAlert waits until the alert is closed, so the page is popped
                    // only after the user dismisses it.
                    await Application.Current.MainPage.Navigation.PopAsync();
                }
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert("Connection Issue", "Unable to connect to server. Please check your connection and try again later.", "Close");
            }

            // Reached after success, the failure alert and the no-connection alert alike.
            IsBusy = false;
        }

        private async void LogPMEmailTapped(string description)
        {
            // The tapped item's description becomes the log detail; IsBusy clears only after the
            // logging call completes.
            await Task.Run(() => UserLogging.LogUserAction(GlobalEnums.WebLogType.PMEmailAddressClicked, Guid.Parse(ClientID), description));
            IsBusy = false;
        }

        public ICommand PopulateDevInfoCommand { get; protected set; }
        public ICommand LogPMEmailTappedCommand { get; protected set; }
    }
}
