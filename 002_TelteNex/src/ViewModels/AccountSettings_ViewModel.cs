/*
 * Loads the signed-in user's account settings and one API setting into bindable properties, then
 * sends the user's edits back. GetAccountSettings pings the server, makes two requests and keeps
 * the returned object in _accountSettings. SaveAccountSettings copies the four page values into
 * that same object and posts it with AppSession.UserID, so a save depends on an earlier load
 * having succeeded. Each operation sets IsBusy and BusyMessage for its whole run and reports its
 * outcome through Message and ShowMessage. EmailInvoicesAndDocuments and SeparateTicks are
 * computed from other properties, and their setters raise the change notices for them.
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
    /// The user's account settings: e-mail address, phone number, and whether invoices and
    /// documents come by e-mail (one tick for both where the API setting OneTickOptionforeComms is
    /// "1").
    /// </summary>
    public class AccountSettings_ViewModel : BaseViewModel
    {
        // The settings as loaded; a save writes the page's values into it and sends it back.
        private AccountSettingsSummary _accountSettings;

        public AccountSettings_ViewModel()
        {
            // Both handlers are async void, so the command returns at their first await, and each
            // handler catches its own exceptions.
            GetAccountSettingsCommand = new Command(GetAccountSettings);
            SaveAccountSettingsCommand = new Command(SaveAccountSettings);
            CloseCommand = new Command(() =>
            {
                // Pops the top modal page of the main page's navigation without awaiting it.
                Application.Current.MainPage.Navigation.PopModalAsync();
            });
        }

        /// <summary>
        /// Loads the user's settings and the one-tick API setting.
        /// </summary>
        private async void GetAccountSettings()
        {
            IsBusy = true;
            BusyMessage = "Loading Settings";
            ShowMessage = false;

            try
            {
                // PingStatus is read on a thread-pool thread so its getter does not block the UI
                // thread. When it is false, no request is made and any earlier _accountSettings
                // stays in place.
                if (await Task.Run(() => RPMAPI.PingStatus))
                {
                    // The two requests run one after the other. If either throws, the catch runs
                    // before any property is set, so the page keeps its earlier values.
                    var oneTick = await RPMAPI.Session.Settings.GetAPISettingAsync(GlobalEnums.APISettings.OneTickOptionforeComms.ToString());
                    var settings = await RPMAPI.Session.Security.GetWebUserAccountSettingsAsync(AppSession.UserID);

                    // Any other value sets OneTickOption to false and shows separate ticks. That
                    // includes null, which an empty response body produces.
                    OneTickOption = oneTick == "1";
                    EmailAddress = settings.EmailAddress;
                    PhoneNumber = settings.PhoneNumber;
                    // A null flag counts as unticked. For example, EmailInvoices null gives false.
                    EmailInvoices = settings.EmailInvoices.GetValueOrDefault(false);
                    EmailDocuments = settings.EmailDocuments.GetValueOrDefault(false);
                    // This is stored last, so SaveAccountSettings sees null until every earlier
                    // line of the load has succeeded. A null settings object throws on the line
                    // that reads EmailAddress and goes to the catch.
                    _accountSettings = settings;
                }
                else
                {
                    await Application.Current.MainPage.DisplayAlert("Offline", "Could Not Connect To Server. Please try again later.", "OK");
                }
            }
            catch (Exception e)
            {
                // This catch covers the ping, both requests and the copying of fields.
                Message = "Unable to get your account settings from the server. Please check your connection and try again later.";
                ShowMessage = true;
            }

            // This line is reached on every path, because the catch swallows all exceptions.
            IsBusy = false;
        }

        /// <summary>
        /// Sends the page's values; nothing is sent when the settings never loaded.
        /// </summary>
        private async void SaveAccountSettings()
        {
            ShowMessage = false;

            if (_accountSettings == null)
            {
                Message = "Your account settings have not been loaded, so they cannot be saved.";
                ShowMessage = true;
                return;
            }

            IsBusy = true;
            BusyMessage = "Saving Settings";

            try
            {
                // The page values overwrite the loaded object itself before the request is sent.
                // Its other fields go back as they were loaded, and the edits stay in the object
                // even when the update fails.
                _accountSettings.EmailAddress = EmailAddress;
                _accountSettings.PhoneNumber = PhoneNumber;
                _accountSettings.EmailInvoices = EmailInvoices;
                _accountSettings.EmailDocuments = EmailDocuments;

                // Unlike the load, no ping is made here, so a lost connection shows up as an
                // exception in the catch.
                await RPMAPI.Session.Security.UpdateWebUserSettingsAsync(_accountSettings, AppSession.UserID);
                // The change is logged only when the update returns without throwing.
                UserLogging.LogUserAction(GlobalEnums.WebLogType.ChangeAccountSettings);

                Message = "Your account settings have been saved.";
            }
            catch (Exception e)
            {
                Message = "Unable to save your account settings at this time. Please try again later.";
            }

            // Set on both the success and failure paths, so the page shows whichever Message was
            // written last.
            ShowMessage = true;
            IsBusy = false;
        }

        #region Commands

        public ICommand GetAccountSettingsCommand { get; protected set; }

        public ICommand SaveAccountSettingsCommand { get; protected set; }

        public ICommand CloseCommand { get; protected set; }

        #endregion

        #region Properties

        private string _emailAddress;
        public string EmailAddress
        {
            get { return _emailAddress; }
            set
            {
                if (_emailAddress != value)
                {
                    _emailAddress = value;
                    OnPropertyChanged("EmailAddress");
                }
            }
        }

        private string _phoneNumber;
        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set
            {
                if (_phoneNumber != value)
                {
                    _phoneNumber = value;
                    OnPropertyChanged("PhoneNumber");
                }
            }
        }

        private bool _emailInvoices;
        public bool EmailInvoices
        {
            get { return _emailInvoices; }
            set
            {
                if (_emailInvoices != value)
                {
                    _emailInvoices = value;
                    OnPropertyChanged("EmailInvoices");
                    // The combined tick's getter reads both flags, so a change to either one must
                    // refresh it.
                    OnPropertyChanged("EmailInvoicesAndDocuments");
                }
            }
        }

        private bool _emailDocuments;
        public bool EmailDocuments
        {
            get { return _emailDocuments; }
            set
            {
                if (_emailDocuments != value)
                {
                    _emailDocuments = value;
                    OnPropertyChanged("EmailDocuments");
                    OnPropertyChanged("EmailInvoicesAndDocuments");
                }
            }
        }

        /// <summary>
        /// The one tick: shown ticked when both invoices and documents come by e-mail, and sets
        /// both.
        /// </summary>
        public bool EmailInvoicesAndDocuments
        {
            // For example, invoices true and documents false gives false, so the one tick shows
            // unticked.
            get { return EmailInvoices && EmailDocuments; }
            set
            {
                // Each setter raises its own notices, including the one for this property, so this
                // setter raises none.
                EmailInvoices = value;
                EmailDocuments = value;
            }
        }

        private bool _oneTickOption;
        /// <summary>
        /// True where the API setting OneTickOptionforeComms is "1".
        /// </summary>
        public bool OneTickOption
        {
            get { return _oneTickOption; }
            set
            {
                if (_oneTickOption != value)
                {
                    _oneTickOption = value;
                    OnPropertyChanged("OneTickOption");
                    // SeparateTicks is computed from this property, so it is refreshed here.
                    OnPropertyChanged("SeparateTicks");
                }
            }
        }

        /// <summary>
        /// The two ticks, one for invoices and one for documents, are shown without the one-tick
        /// option.
        /// </summary>
        public bool SeparateTicks => !OneTickOption;

        #endregion

        #region Message Binding

        private string _message;
        public string Message
        {
            get { return _message; }
            set
            {
                if (_message != value)
                {
                    _message = value;
                    OnPropertyChanged("Message");
                }
            }
        }

        private bool _showMessage;
        public bool ShowMessage
        {
            get { return _showMessage; }
            set
            {
                if (_showMessage != value)
                {
                    _showMessage = value;
                    OnPropertyChanged("ShowMessage");
                }
            }
        }

        #endregion
    }
}
