/*
 * Loads news posts for a development, narrowed by block and property IDs, into a bindable
 * collection and logs when the news is viewed or a post is opened. PopulateDevNews clears the
 * collection, fetches server posts, copies each into the nested DevNewsPost type, records the
 * newest post's ID on the matching entry in AppSession.PropertyList, then logs the view. Failures
 * show an alert and pop the page. As in the other view models, each command sets IsBusy and the
 * async method it starts clears it.
 */
using TelteNex.Global_Classes;
using TelteNex.Helper_Classes;
using TelteNex;
using TelteNex.Models;
using System;
using System.Windows.Input;
using Xamarin.Forms;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using TelteNex.Models;

namespace TelteNex.ViewModels
{
    public class DevNewsPageViewModel : BaseViewModel
    {
        /// <summary>
        /// A plain field, not a bindable property; it is used only as the client GUID for logging.
        /// </summary>
        private string _clientID;
        private string _devID { get; set; }
        private string _blockID { get; set; }
        private string _propertyID { get; set; }

        public string DevID
        {
            get { return _devID; }
            set
            {
                if (_devID != value)
                {
                    _devID = value;
                    OnPropertyChanged("DevID");
                }
            }
        }

        public string BlockID
        {
            get { return _blockID; }
            set
            {
                if (_blockID != value)
                {
                    _blockID = value;
                    OnPropertyChanged("BlockID");
                }
            }
        }

        public string PropertyID
        {
            get { return _propertyID; }
            set
            {
                if (_propertyID != value)
                {
                    _propertyID = value;
                    OnPropertyChanged("PropertyID");
                }
            }
        }

        private string _devName { get; set; }
        public string DevName
        {
            get { return _devName; }
            set
            {
                if (_devName != value)
                {
                    _devName = value;
                    OnPropertyChanged("DevName");
                }
            }
        }

        private ObservableCollection<DevNewsPost> _devNewsPosts { get; set; }
        public ObservableCollection<DevNewsPost> DevNewsPosts
        {
            get { return _devNewsPosts; }
            set
            {

                if (_devNewsPosts != value)
                {
                    _devNewsPosts = value;
                    OnPropertyChanged("DevNewsPosts");
                }
            }
        }

        /// <summary>
        /// View-facing copy of a server news post, with the ID converted to a Guid and a
        /// display-ready PostDate.
        /// </summary>
        public class DevNewsPost
        {
            public Guid DevelopmentNewsID { get; set; }
            public string DevelopmentName { get; set; }
            public string Title { get; set; }
            public string Body { get; set; }
            public DateTimeOffset? CreatedDate { get; set; }
            public DateTimeOffset? UpdateDate { get; set; }
            public string PostDate
            {
                get
                {
                    // Reads CreatedDate.Value, so CreatedDate must be set; "D" is the long date
                    // pattern of the current culture.
                    return CreatedDate.Value.Date.ToString("D");
                }
            }
        }

        public DevNewsPageViewModel(string devID, string devName, string blockID, string propertyID, string clientID)
        {
            DevID = devID;
            DevName = devName;
            BlockID = blockID;
            PropertyID = propertyID;
            _clientID = clientID;

            // The collection is created once and then changed with Clear and Add, so bindings keep
            // the same instance and rely on ObservableCollection's own change events.
            DevNewsPosts = new ObservableCollection<DevNewsPost>();

            PopulateDevNewsCommand = new Command(() =>
            {
                IsBusy = true;
                PopulateDevNews();
            });

            // The command parameter is the tapped post; this command only logs the open and does
            // not navigate.
            ShowDevNewsPostCommand = new Command<DevNewsPost>((newsPost) =>
            {
                IsBusy = true;
                LogOpenDevNewsItem(newsPost);
            });
        }

        private async void PopulateDevNews()
        {
            if (await Task.Run(() => RPMAPI.PingStatus))
            {
                try
                {
                    // Cleared before the fetch, so if the fetch fails the list is left empty
                    // rather than stale.
                    DevNewsPosts.Clear();
                    var originalDevNewsPosts = await Task.Run(() => RPMAPI.Session.Development.GetDevNewsPostsWithBlock(DevID, BlockID, PropertyID));
                    foreach (DevelopmentNewsPost newsPost in originalDevNewsPosts)
                    {
                        DevNewsPost sourceNewsPost = new DevNewsPost
                        {
                            DevelopmentNewsID = new Guid(newsPost.DevelopmentNewsID),
                            Title = newsPost.Title,
                            Body = newsPost.Body,
                            CreatedDate = newsPost.CreatedDate,
                            UpdateDate = newsPost.UpdatedDate
                        };

                        DevNewsPosts.Add(sourceNewsPost);
                    }

                    //Get the latest news item and store in dev list
                    if (originalDevNewsPosts.Any())
                    {
                        // First throws if no entry in AppSession.PropertyList has this DevID,
                        // which also leads to the catch. Nullable dates sort null as lowest, so
                        // descending order puts dated posts first; with posts A and then B created
                        // later, B's ID is stored.
                        AppSession.PropertyList.First(x => x.DevelopmentID == DevID).LatestDevNews =
                            new Guid(originalDevNewsPosts
                                        .OrderByDescending(x => x.CreatedDate)
                                        .First()
                                        .DevelopmentNewsID);
                    }

                    // Logged only after a successful load; the empty string is the log detail.
                    UserLogging.LogUserAction(GlobalEnums.WebLogType.DevelopmentNewsViewed, new Guid(_clientID), "");
                }
                catch (Exception ex)
                {
                    await Application.Current.MainPage.DisplayAlert("Connection Issue", "Unable to get development news from server. Please check your connection and try again later.", "Close");
                    // Popped after the alert is dismissed, leaving the news page on any load
                    // error.
                    await Application.Current.MainPage.Navigation.PopAsync();
                }
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert("Connection Issue", "Unable to connect to server. Please check your connection and try again later.", "Close");
            }

            IsBusy = false;
        }

        private async void LogOpenDevNewsItem(DevNewsPost newsPost)
        {
            // The post title is the log detail; Guid.Parse requires _clientID to be a GUID string,
            // and IsBusy clears only after the call finishes.
            await Task.Run(() => UserLogging.LogUserAction(GlobalEnums.WebLogType.NewsItemOpened, Guid.Parse(_clientID), newsPost.Title));
            IsBusy = false;
        }


        public ICommand PopulateDevNewsCommand { get; protected set; }
        public ICommand ShowDevNewsPostCommand { get; protected set; }
    }
}
