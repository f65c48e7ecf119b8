/*
 * Lets the current session switch to another user, found by account number. Impersonate looks up
 * credentials for the account, uses them to fetch that user's ID and API key, and writes both into
 * AppSession with ImpersonationSession set. It then closes this modal and opens the property list.
 * ImpersonateCommand sets the busy state before the call, and Impersonate clears it on each return
 * path.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using TelteNex.Global_Classes;
using TelteNex.Models;
using TelteNex;
using Xamarin.Forms;

namespace TelteNex.ViewModels
{
	public class Impersonator_ViewModel : BaseViewModel
	{
		public Impersonator_ViewModel()
		{
			// IsBusy is set here rather than in Impersonate; Impersonate clears it on every return
			// path.
			ImpersonateCommand = new Command(() =>
			{
				IsBusy = true;
				BusyMessage = "Loading Account";
				Impersonate();
			});

			LogOffCommand = new Command(() =>
			{
				// Log-off is ignored while an impersonation is loading.
				if (IsBusy != true)
				{
					UserLogging.LogUserAction(GlobalEnums.WebLogType.LogOff);
					// The modal is popped, without awaiting, before the session is cleared.
					Application.Current.MainPage.Navigation.PopModalAsync();
					AppSession.ClearCurrentAppSession();
				}
			});
		}

		public async void Impersonate()
		{
			if (string.IsNullOrWhiteSpace(AccountNumber))
			{
				await Application.Current.MainPage.DisplayAlert("Impersonator", "Please enter an account number to impersonate.", "OK");
				IsBusy = false;
				return;
			}

			// Task.Run unwraps the returned task, so impersonation is the lookup result itself;
			// null means no account matched.
			var impersonation = await Task.Run(() => RPMAPI.Session.Security.RetreiveImpersonationAsync(AccountNumber));

			if (impersonation == null)
			{
				await Application.Current.MainPage.DisplayAlert("Impersonator", "The account number provided is incorrect.", "OK");
				IsBusy = false;
				return;
			}

			// The returned credentials are used to fetch the user's API key; null is reported
			// as above.
			var userValues = await Task.Run(() => RPMAPI.Session.Security.GetUserDetailsAsync(impersonation.Username, impersonation.Password, AppSession.APIApplicationID, true));

			if (userValues == null)
			{
				await Application.Current.MainPage.DisplayAlert("Impersonator", "The account number provided is incorrect.", "OK");
				IsBusy = false;
				return;
			}

			// Set App Session
			AppSession.UserID = userValues.UserID;
			AppSession.UserName = impersonation.Username;
			AppSession.APIKey = userValues.APIKey;
			AppSession.ImpersonationSession = true;

			IsBusy = false;
			// The impersonator modal is popped, then the property list is pushed.
			await Application.Current.MainPage.Navigation.PopModalAsync();
			// Pop then push, so the property list replaces this modal instead of stacking on it.
			await Application.Current.MainPage.Navigation.PushModalAsync(new Views.PropertiesList_Page());
		}

		public ICommand ImpersonateCommand { get; protected set; }

		public ICommand LogOffCommand { get; protected set; }

		#region MVVM

		private string _accountNumber { get; set; }
		public string AccountNumber
		{
			get { return _accountNumber; }
			set
			{
				if (_accountNumber != value)
				{
					_accountNumber = value;

					OnPropertyChanged("AccountNumber");
				}
			}
		}

		#endregion
	}
}
