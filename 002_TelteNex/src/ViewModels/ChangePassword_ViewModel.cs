/*
 * Backs a change-password screen with three bound password fields. ChangePassword stops at the
 * first failed local rule and sets ErrorMessage and ShowErrorMessage for the view to show. Only
 * after all local checks pass does it validate the current password with the server and ask the
 * server to store the new one. On success it shows an alert and closes the modal page. LogOut
 * clears the app session and closes the modal without any server call. IsBusy and BusyMessage from
 * the base view model cover the slow paths.
 */
using TelteNex.Models;
using TelteNex;
using System;
using System.Windows.Input;
using Xamarin.Forms;
using System.Text.RegularExpressions;
using TelteNex.Helper_Classes;


namespace TelteNex.ViewModels
{
    public class ChangePassword_ViewModel : BaseViewModel
    {
        public ChangePassword_ViewModel()
        {
            ChangePasswordCommand = new Command(ChangePassword);
            LogOutCommand = new Command(LogOut);
        }









        private async void ChangePassword()
        {
            // Hiding any earlier error first means a message from a previous attempt disappears
            // when a new attempt gets further.
            ShowErrorMessage = false;
            
            // check the required fields
            if (string.IsNullOrWhiteSpace(CurrentPassword))
            {
                ErrorMessage = "Enter your current password";
                this.ShowErrorMessage = true;
                return;
            }

            if (string.IsNullOrWhiteSpace(NewPassword))
            {
                ErrorMessage = "Enter a new password. Passwords must be at least 6 characters long, contain upper and lower case characters and at least one numeric character";
                this.ShowErrorMessage = true;
                return;
            }

            // test password complexity rules
            var check = new Regex(@"^.*(?=.{6,})(?=.*[a-z])(?=.*[A-Z])(?=.*[0-9]).*$");
            // The lookaheads can test from the start of the string. A match therefore needs six or
            // more characters, a lowercase letter, an uppercase letter and a digit anywhere.
            // "Abc123" passes, while "abc123" fails for lack of an uppercase letter.
            var match = check.Match(NewPassword);
            if (!match.Success)
            {
                ErrorMessage = "Passwords must be at least 6 characters long, contain upper and lower case characters and at least one numeric character";
                this.ShowErrorMessage = true;
                return;
            }
            
            // This runs only after NewPassword passes the rules, so the mismatch message appears
            // only for an otherwise acceptable password.
            if (ConfirmNewPassword != NewPassword)
            {
                ErrorMessage = "Your new password and password confirmation do not match";
                this.ShowErrorMessage = true;
                return;
            }

            IsBusy = true;
            BusyMessage = "Please wait...";

            // Both passwords go through Cryptography.HashEncrypt, and only those results are sent.
            // The same current value is used for both the validation call and the change call.
            String encryptedCurrentPassword = Cryptography.HashEncrypt(CurrentPassword);
            String encryptedNewPassword = Cryptography.HashEncrypt(NewPassword);
            
            bool? check1 = await RPMAPI.Session.Security.ValidateUserAsync(AppSession.UserName, encryptedCurrentPassword);
            // Only a false result ends the attempt here; a null result goes on to the change call.
            if(check1 == false)
            {
                ErrorMessage = "Your current password is incorrect";
                this.ShowErrorMessage = true;
                IsBusy = false;
                return;
            }

            bool? check2 = await RPMAPI.Session.Security.ChangeUserPasswordAsync(AppSession.UserID, encryptedCurrentPassword, encryptedNewPassword);

            // Both null and false count as failure and lead to the error alert.
            if (check2.GetValueOrDefault(false) == true)
            {
                await Application.Current.MainPage.DisplayAlert("Success", "You have successfully changed your password.\nYou can now log in with your new password nd use the app.", "OK");

                await Application.Current.MainPage.Navigation.PopModalAsync();
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert("ERROR", "Unable to change your password at this time.\nPlease contact your property manager.", "OK");
            }

            // This line is reached after either alert, so the busy state clears on success and on
            // server failure alike. The early returns before IsBusy was set leave it unchanged.
            IsBusy = false;
        }

        private async void LogOut()
        {
            IsBusy = true;
            BusyMessage = "Please wait...";

            // Clearing comes first, so the session is already empty by the time the page
            // underneath is shown again.
            AppSession.ClearCurrentAppSession();
            await Application.Current.MainPage.Navigation.PopModalAsync();

            IsBusy = false;
        }


        #region Commands


        /// <summary>
        /// Both commands are assigned in the constructor, and the protected setter limits
        /// replacement to this class and its subclasses.
        /// </summary>
        public ICommand ChangePasswordCommand { get; protected set; }
        public ICommand LogOutCommand { get; protected set; }

        #endregion

        #region Properties

        private string _currentPassword;
        public string CurrentPassword
        {
            get { return _currentPassword; }
            set
            {
                // Each property setter raises PropertyChanged only when the value actually
                // changes, so setting the same text again triggers no binding refresh.
                if (_currentPassword != value)
                {
                    _currentPassword = value;
                    OnPropertyChanged("CurrentPassword");
                }
            }
        }

        private string _newPassword;
        public string NewPassword
        {
            get { return _newPassword; }
            set
            {
                if (_newPassword != value)
                {
                    _newPassword = value;
                    OnPropertyChanged("NewPassword");
                }
            }
        }

        private string _confirmNewPassword;
        public string ConfirmNewPassword
        {
            get { return _confirmNewPassword; }
            set
            {
                if (_confirmNewPassword != value)
                {
                    _confirmNewPassword = value;
                    OnPropertyChanged("ConfirmNewPassword");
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
