using TelteNex.Helper_Classes;

namespace TelteNex.Global_Classes
{
    public static class GlobalEnums
    {
        /// <summary>
        /// API Setting Flag Indexes
        /// </summary>
        /// <remarks>
        /// Must match indexes on Service on Server
        /// </remarks>
        public enum APISettings
        {
            /// <summary>
            /// Values are fixed flag positions in the server's settings list, so they are sparse
            /// and must never be renumbered.
            /// </summary>
            ShowAccountSettings = 8, 
            DonationDescription = 32, 
            ShowOnlineDocuments = 34, 
            ShowJobsPage = 37, 
            ShowProposedWorksPage = 39, 
            OneTickOptionforeComms = 44
        }

        /// <summary>
        /// WebLog sources
        /// </summary>
        /// <remarks>
        /// Must match indexes on Service on Server
        /// </remarks>
        public enum WebLogSource
        {
            /// <summary>
            /// Explicit 1 makes Web equal 2; zero is left unused.
            /// </summary>
            App = 1, 
            Web
        }

        public enum WebLogType
        {
            /// <summary>
            /// Later members count up from 1, so DocumentDownloaded is 16; new types go at the end
            /// to keep existing codes.
            /// </summary>
            LogOn = 1, 
            LogOff, 
            ChangePassword, 
            ChangePreferences, 
            InvoiceDownload, 
            ChangeAccountSettings, 
            PLInvoiceDownload, 
            PaymentAttempt, 
            PWPaymentAttempt, 
            PWVote, 
            AddProperty,
            ChangeProperty,
            DevelopmentNewsViewed, 
            NewsItemOpened, 
            PMEmailAddressClicked, 
            DocumentDownloaded
        }
    }
}
