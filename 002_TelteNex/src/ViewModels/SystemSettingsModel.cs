using System.ComponentModel;
using System.Xml.Serialization;
using PCLStorage;
using TelteNex.Helper_Classes;

namespace TelteNex.ViewModels
{
    public class SystemSettingsModel
    {
        #region SystemSettings

        /// <summary>
        /// Root and element names fix the stored XML shape. Renaming them stops existing saved
        /// settings from loading into these properties.
        /// </summary>
        [XmlRoot("SystemSettings")]
        public class SystemSettings : INotifyPropertyChanged
        {
            
            
            /// <summary>
            /// Show the balance on the app
            /// </summary>
            private bool _showBalance;
            [XmlElement("ShowBalance")]
            public bool? ShowBalance
            {
                get { return _showBalance; }
                set
                {
                    // A null assignment is stored as true, so the getter never returns null. Null
                    // also differs from true, so assigning null when already true still raises the
                    // event and saves.
                    if (_showBalance != value)
                    {
                        _showBalance = value ?? true;
                        OnPropertyChanged();
                        
                    }
                }
            }

            #region Local
            /// <summary>
            /// App Setting Name: Local API URL
            /// </summary>
            private string _localAPIUrl;
            [XmlElement("LocalAPIUrl")]
            public string LocalAPIUrl
            {
                get { return _localAPIUrl; }
                set
                {
                    if (_localAPIUrl != value)
                    {
                        _localAPIUrl = value;
                        OnPropertyChanged();
                    }
                }
            }
            #endregion

            #region OnPropertyChanged
            /// <summary>
            /// Raised when a system setting changes
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Raises the change event and saves the System Settings
            /// </summary>
            /// <param name="propertyName">Name of system change property</param>
            protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
            {
                // Every change saves the whole settings object. XmlSerializer calls these setters
                // while loading, so reading settings can also trigger saves.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
               
                //Save system settings
                AppLocalDataCache.SaveSystemSettings();
            }
            #endregion
        }
        #endregion
    }
}
