using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace TelteNex.ViewModels
{
    /// <summary>
    /// Base of the view models: property change notification and the busy state that the pages
    /// show while a view model loads.
    /// </summary>
    public class BaseViewModel : INotifyPropertyChanged
    {
        private bool _isBusy;
        private string _busyMessage;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// True while the view model is loading.
        /// </summary>
        public bool IsBusy
        {
            get { return _isBusy; }
            set
            {
                if (_isBusy != value)
                {
                    _isBusy = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The message shown while IsBusy is true.
        /// </summary>
        public string BusyMessage
        {
            get { return _busyMessage; }
            set
            {
                if (_busyMessage != value)
                {
                    _busyMessage = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Raises PropertyChanged for the named property, or for the calling member.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
