/*
 * Backs the account registration form. CreateAccountCommand marks the view model busy and runs
 * CreateAccount. That method checks that every field is filled and that both passwords match,
 * pings the server, and creates the user with the hashed first password. On success it shows a
 * confirmation and pops the page. The password fields keep the real text privately but expose only
 * asterisks to bindings. Their setters map edited, starred text back to real characters, so the
 * getter and setter must be read together.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using TelteNex.Global_Classes;
using TelteNex.Helper_Classes;
using TelteNex.Models;
using TelteNex;
using Xamarin.Forms;

namespace TelteNex.ViewModels
{
    public class RegistrationPageViewModel : BaseViewModel
    {
        #region Constructors

        public RegistrationPageViewModel()
        {
            // IsBusy turns true synchronously. CreateAccount is async void, so the command returns
            // at its first await.
            CreateAccountCommand = new Command(() => { IsBusy = true; CreateAccount(); }); 
        }

        #endregion

        #region Methods

        private async void CreateAccount()
        {
			if (string.IsNullOrWhiteSpace(AccountName) ||
				string.IsNullOrWhiteSpace(AccountNo) ||
				string.IsNullOrWhiteSpace(EmailAddress) ||
				string.IsNullOrWhiteSpace(PasswordOne) ||
				string.IsNullOrWhiteSpace(PasswordTwo))
			{
				await Application.Current.MainPage.DisplayAlert("Form Incomplete", "Please fill in all fields before creating your account.", "OK");
				IsBusy = false;
				return;
			}

			// This compares the private real text, not the starred getters, because any two
			// passwords of equal length would look identical as asterisks. Clearing both goes
			// through the setters, where empty input stores "".
			if (_passwordOne != _passwordTwo)
			{
				await Application.Current.MainPage.DisplayAlert("Password Mismatch", "Please ensure both passwords entered match.", "OK");
				PasswordOne = string.Empty;
				PasswordTwo = string.Empty;
				IsBusy = false;
				return;
			}

			var webAvailable = await Task.Run(() => RPMAPI.PingStatus); // check if server is available
			if (webAvailable)
			{
				try
				{
					// The password is hashed by GetPasswordOne before it is sent, and only the
					// first password is passed, with the account number the form collects.
					await Task.Run(() => RPMAPI.Session.Security.CreateUserAsync(AccountName, GetPasswordOne(), EmailAddress, null, null, AccountNo, null));
				}
				catch (Exception ex)
				{
					await Application.Current.MainPage.DisplayAlert("Connection Issue", "Unable to create new account on server. Please check your connection and try again later.", "Close");
					IsBusy = false;
					return;
				}
			}
			else
			{
				await Application.Current.MainPage.DisplayAlert("Connection Issue", "Unable to connect to server. Please check your connection and try again later.", "Close");
				IsBusy = false;
				return;
			}
			

			// Reached only after CreateUserAsync completes without throwing. PopAsync(true)
			// returns to the previous page with animation, and IsBusy is cleared last.
			await Application.Current.MainPage.DisplayAlert("Account Created", "Your account has been successfully created. Please login to access your account.", "OK");

			await Application.Current.MainPage.Navigation.PopAsync(true);
			IsBusy = false;
        }
		

		#endregion

		#region Properties

		public ICommand CreateAccountCommand { get; protected set; }

		/// <summary>
		/// The password backing fields hold the unmasked text that Starred hides.
		/// </summary>
		private string _accountName { get; set; }
		private string _accountNo { get; set; }
		private string _emailAddress { get; set; }
		private string _passwordOne { get; set; }
		private string _passwordTwo { get; set; }

		public string AccountName
		{
			get
			{
				return _accountName;
			}
			set
			{
				if (_accountName != value)
				{
					_accountName = value;
					OnPropertyChanged("AccountName");
				}

			}
		}
		public string AccountNo
		{
			get
			{
				return _accountNo;
			}
			set
			{
				if (_accountNo != value)
				{
					_accountNo = value;
					OnPropertyChanged("AccountNo");
				}

			}
		}
		public string EmailAddress
		{
			get
			{
				return _emailAddress;
			}
			set
			{
				if (_emailAddress != value)
				{
					_emailAddress = value;
					OnPropertyChanged("EmailAddress");
				}

			}
		}
		/// <summary>
		/// Example: stored "ab" is shown as "**". When the user types "c", the view sends "**c",
		/// UnstarredOne rebuilds "abc", and a read of the getter now returns "***".
		/// </summary>
		public string PasswordOne
		{
			get
			{
				return Starred(_passwordOne);
			}
			set
			{
				if (_passwordOne != value)
				{
					_passwordOne = UnstarredOne(value);
					OnPropertyChanged("PasswordOne");
				}

			}
		}
		
		/// <summary>
		/// Works the same way as PasswordOne, but against _passwordTwo through UnstarredTwo.
		/// </summary>
		public string PasswordTwo
		{
			get
			{
				return Starred(_passwordTwo);
			}
			set
			{
				if (_passwordTwo != value)
				{
					_passwordTwo = UnstarredTwo(value);
					OnPropertyChanged("PasswordTwo");
				}

			}
		}

		/// <summary>
		/// Hashes the raw stored text, never the starred form.
		/// </summary>
		public string GetPasswordOne()
		{
			return Cryptography.HashEncrypt(_passwordOne);
		}

		public string GetPasswordTwo()
		{
			return Cryptography.HashEncrypt(_passwordTwo);
		}

		/// <summary>
		/// Produces one '*' per character, so "pa ss" gives "*****". Null, empty or whitespace-only
		/// input gives "".
		/// </summary>
		private string Starred(string password)
		{
			string _star = "";
			if (string.IsNullOrWhiteSpace(password))
			{
				return _star;
			}

			foreach(var x in password)
			{
				_star += "*";
			}

			return _star;
		}
		
		/// <summary>
		/// Each '*' in the edited text is swapped for the stored character at that index, and any
		/// other character, or a '*' past the stored text, is kept as typed. For example, stored
		/// "abc" and typed "**cd" give "abcd".
		/// </summary>
		private string UnstarredOne(string value) 
		{
			string _un = "";
			// Whitespace-only or emptied input clears the stored password entirely.
			if (string.IsNullOrWhiteSpace(value))
			{
				return _un;
			}

			for(int i = 0; i < value.Length; i++)
			{
				if (value.Substring(i, 1) == "*" && i < (_passwordOne ?? "").Length) { _un += _passwordOne.Substring(i, 1); }
				else { _un += value.Substring(i, 1); }
			}
			
			return _un;
		}
		
		/// <summary>
		/// Works like UnstarredOne, but rebuilds from _passwordTwo.
		/// </summary>
		private string UnstarredTwo(string value) 
		{
			string _un = "";
			if (string.IsNullOrWhiteSpace(value))
			{
				return _un;
			}

			for (int i = 0; i < value.Length; i++)
			{
				if (value.Substring(i, 1) == "*" && i < (_passwordTwo ?? "").Length) { _un += _passwordTwo.Substring(i, 1); }
				else { _un += value.Substring(i, 1); }
			}

			return _un;
		}


		#endregion
	}
}
