/*
 * Runs a two-step email check: first the user enters an address and a code is emailed, then the
 * user enters that code. ShowGetEmail and ShowVerification switch between the two halves, and the
 * constructor picks the starting half from whether an email was already sent. SubmitEmail checks
 * the address against a pattern read from server settings and asks the server to send the email;
 * on success it moves to the code step. SubmitVerificationCode sends the code and, on success,
 * confirms and closes the modal. ResendEmail only goes back to the address step, and Cancel ends
 * the session and closes the modal.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using TelteNex.Models;
using TelteNex;
using Xamarin.Forms;
using System.Text.RegularExpressions;

namespace TelteNex.ViewModels
{
	public class EmailVerification_ViewModel : BaseViewModel
	{
		public EmailVerification_ViewModel(bool verificationEmailSent)
		{
			// Exactly one of the two panels is visible at start, chosen by the argument.
			ShowGetEmail = !verificationEmailSent;
			ShowVerification = verificationEmailSent;
			ShowEmailError = false;
			ShowCodeError = false;

			SubmitEmailCommand = new Command(() =>
			{
				SubmitEmail();
			});

			CancelCommand = new Command(() =>
			{
				// The session is cleared before the modal closes; the pop is not awaited.
				AppSession.ClearCurrentAppSession();
				Application.Current.MainPage.Navigation.PopModalAsync();
			});

			SubmitVerificationCodeCommand = new Command(() =>
			{
				SubmitVerificationCode();
			});

			ResendEmailCommand = new Command(() =>
			{
				ResendEmail();
			});
		}

		async void SubmitEmail()
		{
			// Both error flags are reset on every submit, because the two halves share one
			// ErrorMessage.
			ShowEmailError = false;
			ShowCodeError = false;

			// Blank or whitespace-only input is rejected locally, before IsBusy is set or the
			// server is called.
			if (string.IsNullOrWhiteSpace(EmailAddress))
			{
				ShowEmailError = true;
				ErrorMessage = "Please enter your email address.";
				return;
			}

			IsBusy = true;
			BusyMessage = "Please wait...";

			if (await Task.Run(() => RPMAPI.PingStatus))
			{
				// The validation pattern is read from the server setting on every submission, so
				// the accepted format is decided server-side.
				Regex _regex = new Regex(await RPMAPI.Session.Settings.GetSystemSettingAsync("EmailAddressRegexValidationCode"));

				// Besides failing the pattern, one fixed address is refused outright.
				if (EmailAddress == "test.account@vendor.example" || !_regex.IsMatch(EmailAddress))
				{
					IsBusy = false;
					ShowEmailError = true;
					ErrorMessage = "The email address is not valid.";
					return;
				}

				// send email
				var result = await RPMAPI.Session.Security.SendWebUserEmailAddressVerificationEmailAsync(AppSession.UserID, EmailAddress);

				// A null result counts as failure, the same as false.
				if (result.HasValue && result.Value)
				{
					ShowGetEmail = false;
					ShowVerification = true;
				}
				else
				{
					ShowEmailError = true;
					ErrorMessage = "Unable to send verification email at this time. Please contact your property manager.";
				}
			}
			else
			{
				await Application.Current.MainPage.DisplayAlert("Offline", "Could Not Connect To Server. Please try again later.", "OK");
			}

			// Reached on success, on send failure and when offline; only the early validation
			// returns skip it.
			IsBusy = false;
		}

		/// <summary>
		/// Unlike SubmitEmail, this path does not ping the server first; a failed call shows the
		/// same offline alert.
		/// </summary>
		async void SubmitVerificationCode()
		{
			ShowEmailError = false;
			ShowCodeError = false;

			// Blank codes are refused without a server call, using ShowCodeError instead of
			// ShowEmailError.
			if (string.IsNullOrWhiteSpace(VerificationCode))
			{
				ShowCodeError = true;
				ErrorMessage = "Please enter your email verification code.";
				return;
			}

			IsBusy = true;
			BusyMessage = "Please wait...";

			try
			{
				// send verification code
				var result = await RPMAPI.Session.Security.CompleteWebUserEmailVerificationAsync(AppSession.UserID, VerificationCode);

				if (result.HasValue && result.Value)
				{
					await Application.Current.MainPage.DisplayAlert("Success", "You have successfully validated your email.\nYou can now log in and use the app.", "OK");
					// The modal closes only after the user dismisses the success alert.
					await Application.Current.MainPage.Navigation.PopModalAsync();
				}
				else
				{
					ShowCodeError = true;
					ErrorMessage = "Unable to verifiy your email address. Please contact your property manager.";
				}
			}
			catch (Exception ex)
			{
				await Application.Current.MainPage.DisplayAlert("Offline", "Could Not Connect To Server. Please try again later.", "OK");
			}

			// Also runs after the catch, so busy is cleared whether the call failed, was refused
			// or succeeded.
			IsBusy = false;
		}

		/// <summary>
		/// No server call here: the step switches back and the address is blanked, while the typed
		/// code and ShowCodeError are left as they were.
		/// </summary>
		void ResendEmail()
		{
			EmailAddress = string.Empty;
			ShowEmailError = false;

			ShowGetEmail = true;
			ShowVerification = false;
		}

		#region Commands

		public ICommand SubmitEmailCommand { get; protected set; }

		public ICommand CancelCommand { get; protected set; }

		public ICommand SubmitVerificationCodeCommand { get; protected set; }

		public ICommand ResendEmailCommand { get; protected set; }

		bool _showGetEmail;
		public bool ShowGetEmail
		{
			get { return _showGetEmail; }
			set
			{
				if (_showGetEmail != value)
				{
					_showGetEmail = value;
					OnPropertyChanged("ShowGetEmail");
				}
			}
		}

		string _emailAddress;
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

		bool _showVerification;
		public bool ShowVerification
		{
			get { return _showVerification; }
			set
			{
				if (_showVerification != value)
				{
					_showVerification = value;
					OnPropertyChanged("ShowVerification");
				}
			}
		}

		string _verificationCode;
		public string VerificationCode
		{
			get { return _verificationCode; }
			set
			{
				if (_verificationCode != value)
				{
					_verificationCode = value;
					OnPropertyChanged("VerificationCode");
				}
			}
		}

		bool _showEmailError;
		public bool ShowEmailError
		{
			get { return _showEmailError; }
			set
			{
				if (_showEmailError != value)
				{
					_showEmailError = value;
					OnPropertyChanged("ShowEmailError");
				}
			}
		}

		bool _showCodeError;
		public bool ShowCodeError
		{
			get { return _showCodeError; }
			set
			{
				if (_showCodeError != value)
				{
					_showCodeError = value;
					OnPropertyChanged("ShowCodeError");
				}
			}
		}

		string _errorMessage;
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
