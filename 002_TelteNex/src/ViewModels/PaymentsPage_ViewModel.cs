/*
 * Takes a card payment on the client's account, towards its balance or, when a proposed work ID is
 * given, towards that work. GetPaymentDetails fills in the payer's name, address and contact
 * fields and the charity donation on offer. Pay first saves a transaction, then stores the payer's
 * details under that transaction's VendorTxCode, then hands its RedirectUrl to the platform to
 * open. The constructor does not set ClientID, so it must be assigned before either call.
 * TotalAmount is worked out from Amount, DonationAmount and PayDonation, and each of those setters
 * announces it.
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
    /// View Model for a card payment towards a client's balance or towards a proposed work, with
    /// the optional charity donation.
    /// </summary>
    public class PaymentsPage_ViewModel : BaseViewModel
    {
        #region Private Members

        /// <summary>
        /// Backing fields for the notifying properties below; each setter raises PropertyChanged
        /// only when the value differs from the one held.
        /// </summary>
        private Guid _clientID;
        private string _clientAccNo;
        private decimal _amount;
        private decimal _donationAmount;
        private string _donationDescription;
        private bool _payDonation;
        private string _firstName;
        private string _surname;
        private string _address1;
        private string _address2;
        private string _city;
        private string _postCode;
        private string _phone;
        private string _email;

        #endregion

        #region Constructors

        /// <summary>
        /// The amount to pay starts at the balance passed in (for a proposed work, its outstanding
        /// amount); pwID is the proposed work paid towards, null for the account's balance.
        /// </summary>
        public PaymentsPage_ViewModel(decimal balance, Guid? pwID)
        {
            // Goes through the setter, so TotalAmount is announced too; PWID has no setter and is
            // fixed here for the life of the view model.
            Amount = balance;
            PWID = pwID;

            PayCommand = new Command(Pay);
        }

        #endregion

        #region Commands

        public ICommand PayCommand { get; protected set; }

        #endregion

        #region Methods

        /// <summary>
        /// Loads the payer's details that the card payment needs and the charity donation on
        /// offer with its description.
        /// </summary>
        public async Task GetPaymentDetails()
        {
            // IsBusy is cleared at the end of the method whichever branch ran, including after the
            // catch.
            IsBusy = true;
            BusyMessage = "Loading Payment Details";

            try
            {
                // The synchronous API calls are each wrapped in Task.Run so they do not block the
                // UI thread while they wait on the server.
                if (await Task.Run(() => RPMAPI.PingStatus))
                {
                    // The client is passed as its GUID text; the summary's Telephone goes into
                    // Phone.
                    var summary = await Task.Run(() => RPMAPI.Session.Accounting.GetClientPaymentSummary(ClientID.ToString()));
                    FirstName = summary.FirstName;
                    Surname = summary.Surname;
                    Address1 = summary.Address1;
                    Address2 = summary.Address2;
                    City = summary.City;
                    PostCode = summary.PostCode;
                    Phone = summary.Telephone;
                    Email = summary.Email;

                    var donation = await Task.Run(() => RPMAPI.Session.Accounting.GetCharityDonationAmount());
                    // A null donation from the server becomes 0, so TotalAmount adds nothing even
                    // with PayDonation on; a value of 2.5 becomes 2.5m.
                    DonationAmount = (decimal)(donation ?? 0);
                    DonationDescription = await Task.Run(() => RPMAPI.Session.Settings.GetAPISetting(GlobalEnums.APISettings.DonationDescription.ToString()));
                }
                else
                {
                    // With no connection, the payer fields and the donation keep whatever values
                    // they already held.
                    await Application.Current.MainPage.DisplayAlert("Connection Issue", "Unable to connect to server. Please check your connection and try again later.", "Close");
                }
            }
            catch (Exception ex)
            {
                // A failure partway through leaves the fields set so far in place, for example the
                // address filled but the donation not.
                await Application.Current.MainPage.DisplayAlert("Connection Issue", "Unable to get your payment details from server. Please check your connection and try again later.", "Close");
            }

            IsBusy = false;
        }

        /// <summary>
        /// Refuses an amount that is not above zero. Otherwise logs the attempt, saves the
        /// transaction and the payer's details under its VendorTxCode, and opens the card payment
        /// page at the transaction's RedirectUrl.
        /// </summary>
        private async void Pay()
        {
            // Zero or a negative amount, such as 0 or -5, is refused before the busy state or any
            // server call, so the donation cannot be paid on its own.
            if (Amount <= 0)
            {
                await Application.Current.MainPage.DisplayAlert("Make A Payment", "Please enter an amount to pay greater than zero.", "OK");
                return;
            }

            IsBusy = true;
            BusyMessage = "Contacting Server";

            try
            {
                // The log entry type separates a balance payment from a proposed-work payment, and
                // for the latter the note also carries the work ID.
                if (PWID == null)
                    UserLogging.LogUserAction(GlobalEnums.WebLogType.PaymentAttempt, ClientID, "Amount: " + Amount);
                else
                    UserLogging.LogUserAction(GlobalEnums.WebLogType.PWPaymentAttempt, ClientID, "Proposed Work: " + PWID + " Amount: " + Amount);

                // Amount goes without the donation, and the donation is sent separately only when
                // PayDonation is on, else 0; Amount 50 with a 2 donation offered but not chosen
                // sends 50 and 0. Both decimals are converted to double for the API.
                var transaction = await Task.Run(() => RPMAPI.Session.Accounting.SaveOnlineTransaction(new PaymentTransaction
                {
                    WebUserID = AppSession.UserID,
                    ClientID = ClientID.ToString(),
                    Amount = (double)Amount,
                    DonationAmount = PayDonation ? (double)DonationAmount : 0,
                    ProposedWorkID = PWID?.ToString()
                }));

                // Must come after the transaction save, because the payer's details are stored
                // under the VendorTxCode that call returned.
                await Task.Run(() => RPMAPI.Session.Accounting.SaveOnlinePaymentTransactionInfo(new OnlinePaymentTransactionInfo
                {
                    VendorTxCode = transaction.VendorTxCode,
                    FirstName = FirstName,
                    Surname = Surname,
                    Address1 = Address1,
                    Address2 = Address2,
                    City = City,
                    PostCode = PostCode,
                    Phone = Phone,
                    Email = Email
                }));

                // Busy is cleared before leaving for the payment page, since nothing in this
                // method waits for the payment's outcome.
                IsBusy = false;
                // A null or malformed RedirectUrl makes the Uri constructor throw, and that lands
                // in the catch below.
                Device.OpenUri(new Uri(transaction.RedirectUrl));
            }
            catch (Exception ex)
            {
                // A failure in the log call, in either save or in opening the URL ends here with
                // the busy state cleared.
                IsBusy = false;
                await Application.Current.MainPage.DisplayAlert("Unable to Make Payment", "Unable to start the payment with the server. Please check your connection and try again later.", "Close");
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// The proposed work paid towards; null for a payment towards the balance
        /// </summary>
        public Guid? PWID { get; }

        /// <summary>
        /// Client ID
        /// </summary>
        public Guid ClientID
        {
            get { return _clientID; }
            set
            {
                if (_clientID != value)
                {
                    _clientID = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Client Account Number
        /// </summary>
        public string ClientAccNo
        {
            get { return _clientAccNo; }
            set
            {
                if (_clientAccNo != value)
                {
                    _clientAccNo = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The amount to pay, without the donation
        /// </summary>
        public decimal Amount
        {
            get { return _amount; }
            set
            {
                if (_amount != value)
                {
                    _amount = value;
                    OnPropertyChanged();
                    // TotalAmount has no setter, so bindings to it refresh only when Amount,
                    // DonationAmount or PayDonation raises its change.
                    OnPropertyChanged("TotalAmount");
                }
            }
        }

        /// <summary>
        /// The charity donation on offer
        /// </summary>
        public decimal DonationAmount
        {
            get { return _donationAmount; }
            set
            {
                if (_donationAmount != value)
                {
                    _donationAmount = value;
                    OnPropertyChanged();
                    OnPropertyChanged("TotalAmount");
                }
            }
        }

        /// <summary>
        /// What the donation is for (the API setting DonationDescription)
        /// </summary>
        public string DonationDescription
        {
            get { return _donationDescription; }
            set
            {
                if (_donationDescription != value)
                {
                    _donationDescription = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Whether the donation is added to the payment
        /// </summary>
        public bool PayDonation
        {
            get { return _payDonation; }
            set
            {
                if (_payDonation != value)
                {
                    _payDonation = value;
                    OnPropertyChanged();
                    // Toggling the donation changes TotalAmount without touching Amount: with 50
                    // and a 2 donation it shows 52 when on and 50 when off.
                    OnPropertyChanged("TotalAmount");
                }
            }
        }

        /// <summary>
        /// The amount with the donation when it is paid
        /// </summary>
        public decimal TotalAmount => Amount + (PayDonation ? DonationAmount : 0);

        /// <summary>
        /// The payer fields from here down are filled by GetPaymentDetails and sent by Pay in the
        /// OnlinePaymentTransactionInfo.
        /// </summary>
        public string FirstName
        {
            get { return _firstName; }
            set
            {
                if (_firstName != value)
                {
                    _firstName = value;
                    OnPropertyChanged();
                }
            }
        }

        public string Surname
        {
            get { return _surname; }
            set
            {
                if (_surname != value)
                {
                    _surname = value;
                    OnPropertyChanged();
                }
            }
        }

        public string Address1
        {
            get { return _address1; }
            set
            {
                if (_address1 != value)
                {
                    _address1 = value;
                    OnPropertyChanged();
                }
            }
        }

        public string Address2
        {
            get { return _address2; }
            set
            {
                if (_address2 != value)
                {
                    _address2 = value;
                    OnPropertyChanged();
                }
            }
        }

        public string City
        {
            get { return _city; }
            set
            {
                if (_city != value)
                {
                    _city = value;
                    OnPropertyChanged();
                }
            }
        }

        public string PostCode
        {
            get { return _postCode; }
            set
            {
                if (_postCode != value)
                {
                    _postCode = value;
                    OnPropertyChanged();
                }
            }
        }

        public string Phone
        {
            get { return _phone; }
            set
            {
                if (_phone != value)
                {
                    _phone = value;
                    OnPropertyChanged();
                }
            }
        }

        public string Email
        {
            get { return _email; }
            set
            {
                if (_email != value)
                {
                    _email = value;
                    OnPropertyChanged();
                }
            }
        }

        #endregion
    }
}
