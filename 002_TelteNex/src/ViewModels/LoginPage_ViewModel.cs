using System;
using System.Threading.Tasks;
using System.Windows.Input;
using TelteNex.Global_Classes;
using TelteNex.Helper_Classes;
using TelteNex.Interfaces;
using TelteNex.Models;
using TelteNex.Views;
using Xamarin.Forms;

namespace TelteNex.ViewModels
{
	/// <summary>
	/// Signs the user in, typed or by fingerprint with a saved login, and opens the page the
	/// account's state calls for: change password, verify e-mail, impersonate, or the property list.
	/// </summary>
	public class LoginPage_ViewModel : BaseViewModel
	{
		public LoginPage_ViewModel()
		{
			CheckSavedCredentialsCommand = new Command(CheckSavedCredentials);

			LoginCommand = new Command(Login);

			RegisterCommand = new Command(() =>
			{
				Application.Current.MainPage.Navigation.PushAsync(new Pages.RegistrationPage());
			});
		}

		#region Functions

		/// <summary>
		/// A saved login fills the user name and turns the save switch on. With enrolled
		/// fingerprints the prompt is started; the platform calls back on a background thread.
		/// </summary>
		void CheckSavedCredentials()
		{
			var systemFunctions = DependencyService.Get<ISystemFunctions>();
			var credentials = systemFunctions.CheckLocalCredentials(false);
			if (credentials == null)
				return;

			Username = credentials.Username;
			SaveCredentials = true;

			if (systemFunctions.CheckForEnrolledFingerprints())
			{
				systemFunctions.GetFingerprint(
					new Action(() => Device.BeginInvokeOnMainThread(() =>
					{
						var savedCredentials = systemFunctions.CheckLocalCredentials(true);
						SignIn(savedCredentials.Username, savedCredentials.Password);
					})),
					new Action(() => Device.BeginInvokeOnMainThread(() =>
					{
						ErrorMessage = "Fingerprint not recognised. Please log in with your password.";
					})));
			}
		}

		/// <summary>
		/// The typed sign-in: an empty field calls no server.
		/// </summary>
		void Login()
		{
			if (string.IsNullOrWhiteSpace(Username) || string.IsNullOrWhiteSpace(Password))
			{
				ErrorMessage = "Please enter your user name and password.";
				return;
			}

			SignIn(Username, Cryptography.HashEncrypt(Password));
		}

		/// <summary>
		/// Signs in with the hashed password (the saved login keeps the hash), saves or removes the
		/// saved login as the switch says, reads the page flags, and opens the next page modally.
		/// </summary>
		async void SignIn(string userName, string hashedPassword)
		{
			ErrorMessage = string.Empty;
			IsBusy = true;
			BusyMessage = "Connecting To Server";

			// PingStatus shows its own alert when the server cannot be reached.
			if (!await Task.Run(() => RPMAPI.PingStatus))
			{
				IsBusy = false;
				return;
			}

			try
			{
				BusyMessage = "Logging In";

				if (await RPMAPI.Session.Security.ValidateUserForApplicationAsync(userName, hashedPassword, AppSession.APIApplicationID, true) != true)
				{
					ErrorMessage = "Incorrect user name or password.";
					IsBusy = false;
					return;
				}

				var userValues = await RPMAPI.Session.Security.GetUserDetailsAsync(userName, hashedPassword, AppSession.APIApplicationID, true);

				// Set App Session
				AppSession.UserID = userValues.UserID;
				AppSession.UserName = userName;
				AppSession.APIKey = userValues.APIKey;

				UserLogging.LogUserAction(GlobalEnums.WebLogType.LogOn);

				// One saved login is kept: the old one is removed, and this one saved when the switch
				// is on.
				var systemFunctions = DependencyService.Get<ISystemFunctions>();
				systemFunctions.RemoveLocalCredentials();
				if (SaveCredentials)
					systemFunctions.CreateLocalCredentials(new Credentials { Username = userName, Password = hashedPassword });

				// A new session is built here, so the calls below carry the signed-in user's API key.
				using (var api = RPMAPI.Session)
				{
					AppSession.ShowJobsPage = await api.Settings.GetAPISettingAsync(GlobalEnums.APISettings.ShowJobsPage.ToString()) == "1";
					AppSession.ShowOnlineDocuments = await api.Settings.GetAPISettingAsync(GlobalEnums.APISettings.ShowOnlineDocuments.ToString()) == "1";
					AppSession.ShowProposedWorksPage = await api.Settings.GetAPISettingAsync(GlobalEnums.APISettings.ShowProposedWorksPage.ToString()) == "1";

					// Routed in order: a required password change, then an unverified e-mail, then staff
					// who impersonate, else the user's properties.
					Page nextPage;
					if (await api.Security.UserPasswordChangeRequiredAsync(AppSession.UserID) == true)
						nextPage = new ChangePassword_Page();
					else if (await api.Security.IsWebUserEmailVerifiedAsync(AppSession.UserID) == false)
						nextPage = new EmailVerification_Page(await api.Security.IsVerificationEmailSentAsync(AppSession.UserID) == true);
					else if (await api.Security.ValidateImpersonatorAsync(userName) == true)
						nextPage = new Impersonator_Page();
					else
						nextPage = new PropertiesList_Page();

					IsBusy = false;
					await Application.Current.MainPage.Navigation.PushModalAsync(nextPage);
				}
			}
			catch (Exception ex)
			{
				IsBusy = false;
				await Application.Current.MainPage.DisplayAlert("Connection Issue", "Unable to log in to the server. Please check your connection and try again later.", "Close");
			}
		}

		/// <summary>
		/// Called by the page when the "save my login" switch changes.
		/// </summary>
		public void SaveSwitchToggled(bool value)
		{
			SaveCredentials = value;
		}

		#endregion

		#region Commands

		public ICommand CheckSavedCredentialsCommand { get; protected set; }

		public ICommand LoginCommand { get; protected set; }

		public ICommand RegisterCommand { get; protected set; }

		#endregion

		#region MVVM

		string _username;
		public string Username
		{
			get { return _username; }
			set
			{
				if (_username != value)
				{
					_username = value;
					OnPropertyChanged("Username");
				}
			}
		}

		string _password;
		public string Password
		{
			get { return _password; }
			set
			{
				if (_password != value)
				{
					_password = value;
					OnPropertyChanged("Password");
				}
			}
		}

		bool _saveCredentials;
		/// <summary>
		/// The "save my login" switch.
		/// </summary>
		public bool SaveCredentials
		{
			get { return _saveCredentials; }
			set
			{
				if (_saveCredentials != value)
				{
					_saveCredentials = value;
					OnPropertyChanged("SaveCredentials");
				}
			}
		}

		string _errorMessage;
		/// <summary>
		/// Shown under the fields; empty when there is nothing to show.
		/// </summary>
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

		#endregion
	}
}
