namespace TelteNex.ViewModels
{
    /// <summary>
    /// One property's menu page: the values its rows pass to the pages they open, and the account
    /// number, balance and development shown at the top of the page.
    /// </summary>
    public class PropertyMenu_ViewModel : BaseViewModel
    {
        #region Properties

        /// <summary>
        /// Client ID string of GUID.
        /// </summary>
        public string ClientID { get; set; }

        /// <summary>
        /// The account number as the property list shows it, so the carousel can find the tapped
        /// row by it.
        /// </summary>
        public string ClientAccountNo { get; set; }

        /// <summary>
        /// The balance as plain number text, read back with Convert.ToDecimal.
        /// </summary>
        public string Balance { get; set; }

        /// <summary>
        /// The balance as currency text, as the statement shows it.
        /// </summary>
        public string CurrentBalance { get; set; }

        public string DevID { get; set; }

        public string DevName { get; set; }

        public string BlockID { get; set; }

        public string PropertyID { get; set; }

        /// <summary>
        /// Only an authorised property gets the menu's actions.
        /// </summary>
        public bool Authorised { get; set; }

        #endregion
    }
}
