/*
 * View model for a client's proposed works. The constructor stores the client ID, and
 * GetProposedWorks checks the server ping flag before it fetches that client's proposed-work
 * summaries off the calling thread. Balance and the derived CurrentBalance string raise change
 * notifications together. The nested Invoice type formats nullable amounts for display through
 * Converter.Currency.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using TelteNex.Helper_Classes;
using Xamarin.Forms.Xaml;
using TelteNex.Pages;
using TelteNex.Models;
using static TelteNex.AccountingExtensions;
using TelteNex.Models;
using TelteNex;
using TelteNex.Annotations;
using static TelteNex.ViewModels.PropertiesListPage_ViewModel;
using static TelteNex.ProposedWorksExtensions;
using static TelteNex.ViewModels.DevelopmentNewsPostModel;
using System.Xml.Serialization;
using PCLStorage;
using System.Xml.Schema;
using static TelteNex.ViewModels.UserModel;
using static TelteNex.ViewModels.SystemSettingsModel;
using TelteNex.Views;

namespace TelteNex.ViewModels
{
    /// <summary>
    /// View Model For Client's Proposed Works
    /// </summary>    
    public class ProposedWorks_ViewModel : BaseViewModel
    {
        #region Private Members

        /// <summary>
        /// Backing fields for the bindable properties below; each setter raises a notification only
        /// when the value actually changes.
        /// </summary>
        private TableRoot _invoices;
        private string _clientID;
        private string _clientAccNo;
        private string _currentBalance;

        #endregion

        #region Constructors 

        /// <summary>
        /// Only the client ID is set here; Balance and ClientAccNo keep their defaults until
        /// assigned.
        /// </summary>
        public ProposedWorks_ViewModel(string clientID)
        {
            ClientID = clientID;
        }

        #endregion

        #region Balance
        private decimal _balance { get; set; }
        public decimal Balance
        {
            get { return _balance; }
            set
            {
                // The equality check prevents repeated notifications when the same value is
                // assigned. Both names are raised because CurrentBalance is computed from _balance
                // and has no setter of its own.
                if (_balance != value)
                {
                    _balance = value;
                    OnPropertyChanged();
                    OnPropertyChanged("CurrentBalance");
                }
            }
        }
        #endregion



        #region Methods

        #region Invoice Model

        /// <summary>
        /// Row model with nullable fields, so a missing amount, balance, invoice number or date
        /// stays null rather than zero.
        /// </summary>
        public class Invoice
        {
            private string _gPLCTFID;
            public string GPLCTFID
            {
                get { return _gPLCTFID; }
                set { _gPLCTFID = value; }
            }

            private double? _amount;
            public double? Amount
            {
                get { return _amount; }
                set { _amount = value; }
            }

            private double? _balance;
            public double? Balance
            {
                get { return _balance; }
                set { _balance = value; }
            }

            private int? _invoiceNo;
            public int? InvoiceNo
            {
                get { return _invoiceNo; }
                set { _invoiceNo = value; }
            }

            private DateTimeOffset? _transactionDate;
            public DateTimeOffset? TransactionDate
            {
                get { return _transactionDate; }
                set { _transactionDate = value; }
            }

            /// <summary>
            /// Display strings are built on every read from the nullable backing fields.
            /// </summary>
            public string ShowAmount => Converter.Currency(_amount);
            public string ShowBalance => Converter.Currency(_balance);
        }

        #endregion


        #region Proposed Works Command

        /// <summary>
        /// Returns a List of ClientProposedWorkSummary objects for the specific client
        /// </summary>
        /// <param name="clientID">Client ID in GUID format</param>
        /// <returns>List of <see cref="ClientProposedWorkSummary"/></returns>
        public async System.Threading.Tasks.Task<System.Collections.Generic.List<ClientProposedWorkSummary>> GetProposedWorks(string clientID)
        {
            // When the ping flag is false, no request is made and the empty list below is
            // returned.
            var r = Models.RPMAPI.PingStatus;
            var returnList = new List<ClientProposedWorkSummary>();
            if (r)
            {

                // The API call runs on a worker task, and its result is copied into a List so
                // callers get a materialised collection.
                returnList = (await Task.Run(() =>
                {
                    return Models.RPMAPI.Session.ProposedWorks.GetClientProposedWorks(clientID, AppSession.UserID, false);
                })).ToList();
            }
            // Cleared on both paths, whether or not data was fetched.
            IsBusy = false;
            return returnList;
        }
        #endregion

        #endregion

        #region Properties
        /// <summary>
        /// Replacing the table notifies bindings only when a different instance is assigned.
        /// </summary>
        public TableRoot Invoices
        {
            get { return _invoices; }
            set
            {
                if (_invoices != value)
                {
                    _invoices = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Client ID
        /// </summary>
        public string ClientID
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
        /// String Display of the Balance with currency format
        /// </summary>
        public string CurrentBalance => Converter.Currency(_balance);
        #endregion
    }
}
