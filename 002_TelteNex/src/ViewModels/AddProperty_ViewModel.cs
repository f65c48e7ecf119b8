/*
 * Checks three entered fields and asks the server to link the property to the current user,
 * sending the user and application IDs from AppSession. A blank field stops the method with
 * ErrorMessage. A failed ping, a false or null answer, or an exception each show an alert instead.
 * On success the action is logged and a "PropertyAdded" message is sent through MessagingCenter
 * with this view model as sender. The form itself is neither cleared nor closed here.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using TelteNex.Global_Classes;
using TelteNex.Models;
using Xamarin.Forms;

namespace TelteNex.ViewModels
{
    /// <summary>
    /// Links a property to the user's account by its account number, address and postcode. The
    /// property manager authorises the link later.
    /// </summary>
    public class AddProperty_ViewModel : BaseViewModel
    {
        public AddProperty_ViewModel()
        {
            AddPropertyCommand = new Command(AddProperty);
        }

        /// <summary>
        /// Every field must be filled before the server is called; an empty one stops here with a
        /// message.
        /// </summary>
        private async void AddProperty()
        {
            ShowErrorMessage = false;

            // Whitespace-only input counts as blank. Values are not trimmed, so " AB1 " is sent
            // exactly as typed.
            if (string.IsNullOrWhiteSpace(AccountNo) || string.IsNullOrWhiteSpace(Address) || string.IsNullOrWhiteSpace(Postcode))
            {
                ErrorMessage = "Enter the account number, address and postcode of the property";
                ShowErrorMessage = true;
                return;
            }

            // The busy state starts only after validation, so the early return above has nothing
            // to reset.
            IsBusy = true;
            BusyMessage = "Adding Property";

            try
            {
                // The ping runs on a thread-pool thread so its getter does not block the UI
                // thread.
                if (await Task.Run(() => RPMAPI.PingStatus))
                {
                    // The server links the property only where the postcode matches its own.
                    bool? added = await RPMAPI.Session.Property.AddPropertyAsync(AppSession.UserID, AccountNo, Address, Postcode, AppSession.APIApplicationID);

                    // A null answer, which an empty response body gives, is treated as false and
                    // leads to the error alert.
                    if (added.GetValueOrDefault(false))
                    {
                        UserLogging.LogUserAction(GlobalEnums.WebLogType.AddProperty, null, AccountNo);
                        // Subscribers match on this sender type and message name. The message is
                        // sent after logging.
                        MessagingCenter.Send(this, "PropertyAdded");
                    }
                    else
                    {
                        await Application.Current.MainPage.DisplayAlert("ERROR", "Unable to add this property.\nPlease check the account number and postcode.", "OK");
                    }
                }
                else
                {
                    await Application.Current.MainPage.DisplayAlert("Offline", "Could Not Connect To Server. Please try again later.", "OK");
                }
            }
            catch (Exception e)
            {
                // Exceptions from the ping or the request surface as an alert, not through
                // ErrorMessage.
                await Application.Current.MainPage.DisplayAlert("Connection Issue", "Unable to add this property. Please check your connection and try again later.", "Close");
            }

            // This line is reached on every path, because the catch swallows all exceptions.
            IsBusy = false;
        }

        #region Commands

        public ICommand AddPropertyCommand { get; protected set; }

        #endregion

        #region Properties

        private string _accountNo;
        public string AccountNo
        {
            get { return _accountNo; }
            set
            {
                if (_accountNo != value)
                {
                    _accountNo = value;
                    OnPropertyChanged("AccountNo");
                }
            }
        }

        private string _address;
        public string Address
        {
            get { return _address; }
            set
            {
                if (_address != value)
                {
                    _address = value;
                    OnPropertyChanged("Address");
                }
            }
        }

        private string _postcode;
        public string Postcode
        {
            get { return _postcode; }
            set
            {
                if (_postcode != value)
                {
                    _postcode = value;
                    OnPropertyChanged("Postcode");
                }
            }
        }

        #endregion

        #region Error Message Binding

        private string _errorMessage;
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set
            {
                if (_errorMessage != value)
                {
                    _errorMessage = value;
                    OnPropertyChanged("ErrorMessage");
                }
            }
        }

        private bool _showErrorMessage;
        public bool ShowErrorMessage
        {
            get { return _showErrorMessage; }
            set
            {
                if (_showErrorMessage != value)
                {
                    _showErrorMessage = value;
                    OnPropertyChanged("ShowErrorMessage");
                }
            }
        }

        #endregion
    }
}
