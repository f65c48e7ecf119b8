/*
* Client Entity 'Properties' model used to populate users property list
*/
using TelteNex.Helper_Classes;
using TelteNex.ViewModels;
using TelteNex;
using TelteNex.Models;
using System;
using static TelteNex.ViewModels.PropertiesListPage_ViewModel;

namespace TelteNex.ViewModels
{
    public class PropertyModel
    {
        #region Objects

        /// <summary>
        /// Bound row for the property list. IsBusy is always false, so a row never shows a loading
        /// state.
        /// </summary>
        public class Property
        {
            // Loading state
            public bool IsBusy => false;

            // Account No - private
            private string _clientAccountNo { get; set; }

            // Account No - public
            public string ClientAccountNo
            {
                // The getter adds a prefix, so the value does not round-trip: setting "123" reads
                // back as "Acc No: 123".
                get { return "Acc No: " + _clientAccountNo; }
                set
                {
                    _clientAccountNo = value;
                }
            }

            // Client ID string of GUID
            public string ClientID { get; set; }

            // Address string of property
            private string _propertyAddress { get; set; }

            public string PropertyAddress
            {
                get { return _propertyAddress; }
                set { _propertyAddress = value; }
            }

            // Balance - private
            private decimal _currentBalance { get; set; }
            // Balance - public
            public decimal CurrentBalance
            {
                get { return _currentBalance; }
                set { _currentBalance = value; }
            }

            /// <summary>
            /// Display text only; CurrentBalance keeps the raw decimal for calculations.
            /// </summary>
            public string CurrentBalanceCurrency => "Balance: " + Converter.Currency(_currentBalance);

        }
        #endregion
    }
}
