/*
 * Loads the signed-in user's properties with balances and shows them as Property rows.
 * PopulateProperties fetches the list when the server responds, then makes two more API calls per
 * property for its development ID and name. It publishes the rows to both Properties and
 * AppSession.PropertyList, then sends the start message for the long-running background task. With
 * exactly one property, that property's account menu opens at once. Log-out sends the stop message
 * for that task, closes the modal and clears the session, and is ignored while loading.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TelteNex.Global_Classes;
using TelteNex.Helper_Classes;
using TelteNex.Interfaces;
using TelteNex.Models;
using TelteNex;
using Xamarin.Forms;
using System;

namespace TelteNex.ViewModels
{
	public class PropertiesListPage_ViewModel : BaseViewModel
	{
		public PropertiesListPage_ViewModel()
		{
			// Starts with an empty collection so the list view has something to bind to before
			// loading.
			Properties = new ObservableCollection<Property>();

			PopulatePropertiesCommand = new Command(() =>
			{
				IsBusy = true;
				BusyMessage = "Loading UI";
				PopulateProperties();
			});

			AddPropertyCommand = new Command(AddProperty);

			LogOutCommand = new Command(() =>
			{
				if (IsBusy != true)
				{
					UserLogging.LogUserAction(GlobalEnums.WebLogType.LogOff);
					// The background task is told to stop before the page closes and the session
					// is cleared.
					MessagingCenter.Send(new BackgroundWorker.StopLongRunningTaskMessage(), "StopLongRunningTaskMessage");
					Application.Current.MainPage.Navigation.PopModalAsync();
					ClearSavedCredentials();
					AppSession.ClearCurrentAppSession();
				}
			});
		}


		#region MVVM

		public static void ClearSavedCredentials()
		{
			var creds = DependencyService.Get<ISystemFunctions>().CheckLocalCredentials(false);
			if (creds == null) return;

			var un = creds.Username;

			if (string.IsNullOrWhiteSpace(un))
			{
				return;
			}
		}

		void AddProperty()
		{
			Application.Current.MainPage.Navigation.PushModalAsync(new Pages.AddProperty_Page());
		}

		async void PopulateProperties()
		{
			// Old rows disappear as soon as loading starts.
			Properties.Clear();

			try
			{
				var propertiesModel = new System.Collections.Generic.List<TelteNex.Models.PropertyModelWithBalances>();

				using (var api = RPMAPI.Session)
				{

					BusyMessage = "Connecting To Server";

					// When offline, propertiesModel stays an empty list, so the steps below finish
					// with no rows and no error.
					if (await Task.Run(() => RPMAPI.PingStatus))
					{
						await Task.Run(() =>
						{
							BusyMessage = "Retreiving Properties";

							// The cast throws if the API returns another collection type, which
							// ends in the catch below.
							propertiesModel = (System.Collections.Generic.List<TelteNex.Models.PropertyModelWithBalances>)api.Property.GetPropertyListWithBalanceForApplication(AppSession.UserID.ToString(), AppSession.APIApplicationID);
						});
					}
				}

				ObservableCollection<Property> propertyList = new ObservableCollection<Property>();

				await Task.Run(() =>
				{
					Task.Delay(2000).Wait();
					BusyMessage = "Loading Properties";

					// Each property costs two further synchronous API calls, made on this worker
					// thread.
					foreach (TelteNex.Models.PropertyModelWithBalances pro in propertiesModel)
					{
						var devID = GetDevelopmentID(pro.ClientID);

						Property newProp = new Property
						{
							ClientID = pro.ClientID,
							ClientAccountNo = pro.ClientAccountNo,
							PropertyAddress = pro.PropertyAddress,
							CurrentBalance = (decimal)pro.BalanceSummary.BalanceAmount.GetValueOrDefault(),
							DevelopmentID = devID,
							BlockID = pro.BlockID,
							PropertyID = pro.PropertyID,
							DevelopmentName = GetDevelopmentName(devID),
							Authorised = pro.Authorised.GetValueOrDefault()
						};

						propertyList.Add(newProp);
					}
				});

				// Back on the page's thread: the bound collection changes only there.
				Properties.Clear();
				var newProps = propertyList;
				AppSession.PropertyList = newProps;
				// A new collection instance is assigned, so the setter raises PropertyChanged, and
				// AppSession.PropertyList holds the same instance.
				Properties = newProps;

				IsBusy = false;
				// The background task is started only after the list has been published.
				MessagingCenter.Send(new BackgroundWorker.StartLongRunningTaskMessage(), "StartLongRunningTaskMessage");

				// With exactly one property its account menu is opened at once; with none the empty
				// list stays, with Add Property.
				if (Properties.Count == 1)
				{
					// ClientAccountNo here is the getter's prefixed text, not the raw account
					// number.
					var navPage = new NavigationPage(new TelteNex.Pages.AccountMenu_MasterDetailsPage(Properties[0].ClientAccountNo));
					NavigationPage.SetHasNavigationBar(navPage.CurrentPage, false);

					// Check Device OS
					if (Device.OS == TargetPlatform.iOS)
					{
						// Set the navigation bar colours
						navPage.BarBackgroundColor = AppSession.NavigationBarColour;
						navPage.BarTextColor = AppSession.NavigationBarTextColour;
					}

					Application.Current.MainPage.Navigation.PushModalAsync(navPage);
				}
			}
			catch (Exception e)
			{
				// Any failure during loading shows an alert and then closes this modal.
				IsBusy = false;
				await Application.Current.MainPage.DisplayAlert("Connection Issue", "Unable to get properties from server. Please check your connection and try again later.", "Close");
				await Application.Current.MainPage.Navigation.PopModalAsync();
				return;
			}
		}

		#region MVVM - End


		#endregion

		/// <summary>
		/// One API round trip per call; the development name lookup below needs its result.
		/// </summary>
		string GetDevelopmentID(string clientID)
		{

			return RPMAPI.Session.APIClient.GetClient(clientID).DevelopmentID;
		}

		string GetDevelopmentName(string devID)
		{
			return RPMAPI.Session.Development.GetDevelopmentSummaryByID(AppSession.UserID, devID).DevelopmentName;
		}
  #endregion


		#region Commands

		public ICommand PopulatePropertiesCommand { get; protected set; }

		public ICommand AddPropertyCommand { get; protected set; }

		public ICommand OpenPropertyCommand { get; protected set; }

		public ICommand LogOutCommand { get; protected set; }

		#endregion


		#region MVVM

		private ObservableCollection<Property> _properties { get; set; }
		public ObservableCollection<Property> Properties
		{
			get { return _properties; }
			set
			{
				if (_properties != value)
				{
					_properties = value;

					OnPropertyChanged("Properties");
				}
			}
		}

		#endregion

		/// <summary>
		/// One list row; it derives from BaseViewModel so balance changes can notify the view.
		/// </summary>
		public class Property : BaseViewModel
		{
			private string _clientAccountNo { get; set; }
			public string ClientAccountNo
			{
				// Reading returns display text: a stored "A100" reads back as "Account No: A100".
				get { return "Account No: " + _clientAccountNo; }
				set { _clientAccountNo = value; }
			}
			public string ClientID { get; set; }
			public string PropertyAddress { get; set; }

			public string DevelopmentID { get; set; }
			public string BlockID { get; set; }
			public string PropertyID { get; set; }
			public string DevelopmentName { get; set; }

			private decimal _currentBalance { get; set; }
			public bool Authorised { get; set; }

			public decimal CurrentBalance
			{
				get
				{
					return _currentBalance;
				}
				set
				{
					// Both names are raised because CurrentBalanceCurrency is computed from this
					// value.
					if (_currentBalance != value)
					{
						_currentBalance = value;

						OnPropertyChanged("CurrentBalance");
						OnPropertyChanged("CurrentBalanceCurrency");
					}
				}
			}

			public string CurrentBalanceCurrency
			{
				// Read-only display form of the balance, for example "Balance: " followed by the
				// currency-formatted amount.
				get { return "Balance: " + TelteNex.Helper_Classes.Converter.Currency(_currentBalance); }
			}

			public int NoNewDevNews { get; set; }
			public int NoNewInvoices { get; set; }
			public Guid? LatestDevNews { get; set; }
			public Guid? LatestInvoice { get; set; }
		}
	}
}
