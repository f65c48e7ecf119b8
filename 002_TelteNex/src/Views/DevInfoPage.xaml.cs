/*
 * Shows contact details for property managers supplied by a view model. The constructor builds the
 * view model from the client ID and name, subscribes to its "PopulateDevInfo" message, then runs
 * its populate command. Each time that message arrives, PopulateDevInfo rebuilds the content area
 * from the view model's list. Each manager gets a title, an optional base64 photo, a name, and
 * phone and email labels that open the dialler or mail client when tapped.
 */
using TelteNex.ViewModels;
using TelteNex.Models;
using System;
using System.Collections.Generic;
using System.IO;
using Xamarin.Forms;

namespace TelteNex.Views
{
    public partial class DevInfoPage : ContentPage
    {
        public DevInfoPageViewModel ViewModel;

        public DevInfoPage(string clientID, string devName)
        {
            ViewModel = new DevInfoPageViewModel(clientID, devName);
            BindingContext = ViewModel;
            // Subscribing before the command runs means a message sent while it runs still reaches
            // this page.
            MessagingCenter.Subscribe<DevInfoPageViewModel>(this, "PopulateDevInfo", (sender) =>
            {
                PopulateDevInfo();
            });

            ViewModel.PopulateDevInfoCommand.Execute(null);

            InitializeComponent();
            // TagLineHeight is stored as text; for example "30" gives a header height of 150.
            HeaderBar.Height = 120 + Convert.ToInt64(AppSession.TagLineHeight);
            
        }

        public void PopulateDevInfo()
        {

            // The view model's PMContentView is the data list; the page's own PMContentView, set
            // at the end, is the layout that shows it.
            IList<PropertyManagerInfo> pmList = ViewModel.PMContentView;

            StackLayout ContentStacklayout = new StackLayout()
            {
                Orientation = StackOrientation.Vertical
            };
            foreach (PropertyManagerInfo pminfo in pmList)
            {
                TapGestureRecognizer tppm = new TapGestureRecognizer();
                // Each pass of the foreach gets its own pminfo variable, so every handler dials or
                // mails its own manager.
                tppm.Tapped += (s, e) =>
                {
                    Device.OpenUri(new Uri("tel:" + pminfo.PMPhone));

                };
                TapGestureRecognizer tgrpm = new TapGestureRecognizer();
                tgrpm.Tapped += (s, e) =>
                {
                    // The tap is logged as "name - email" before the mail client opens.
                    ViewModel.LogPMEmailTappedCommand.Execute(pminfo.PMName + " - " + pminfo.PMEmail);
                    Device.OpenUri(new Uri("mailto:" + pminfo.PMEmail));

                };

                ContentStacklayout.Children.Add(new Label()
                {
                    Text = pminfo.PMJobTitle,
                    TextColor = Color.Black,
                    FontAttributes = FontAttributes.Bold,
                    FontSize = 16
                });

                if (pminfo.PMPicture != null)
                {
                    ContentStacklayout.Children.Add(Base64ToImage(pminfo.PMPicture));
                }



                ContentStacklayout.Children.Add(new Label()
                {
                    Text = pminfo.PMName,
                    TextColor = Color.Black
                });

                ContentStacklayout.Children.Add(new Label()
                {
                    Text = "Contact Number:",
                    TextColor = AppSession.SubtitleTextColour
                });

                Label phoneLabel = new Label
                {
                    Text = pminfo.PMPhone,
                    FontAttributes = FontAttributes.Bold,
                    TextColor = Color.Blue,
                };
                phoneLabel.GestureRecognizers.Add(tppm);
                ContentStacklayout.Children.Add(phoneLabel);
                ContentStacklayout.Children.Add(new Label()
                {
                    Text = "Email Address:",
                    TextColor = AppSession.SubtitleTextColour
                });
                Label emailLabel = new Label
                {
                    Text = pminfo.PMEmail,
                    FontAttributes = FontAttributes.Bold,
                    TextColor = Color.Blue,
                };
                emailLabel.GestureRecognizers.Add(tgrpm);
                ContentStacklayout.Children.Add(emailLabel);
                // An empty label leaves a gap before the next manager.
                ContentStacklayout.Children.Add(new Label()
                );


            }

            // Replacing the content rather than adding to it means a repeated message rebuilds the
            // list instead of duplicating it.
            PMContentView.Content = ContentStacklayout;
        }

        public Image Base64ToImage(string base64String)
        {
            Byte[] imageBytes = Convert.FromBase64String(base64String);
            // The factory makes a new stream over the same bytes each time the source is read, so
            // the image can be loaded more than once.
            ImageSource imgSourceFromStream = ImageSource.FromStream(() => new MemoryStream(imageBytes));
            Image image = new Image
            {
                Source = imgSourceFromStream,
                Aspect = Aspect.AspectFill,
                WidthRequest = 200,
                HeightRequest = 150,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.EndAndExpand,
            };

            return image;
        }
    }
}
