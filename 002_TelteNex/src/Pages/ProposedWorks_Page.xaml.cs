/*
 * Shows a client's proposed works as a tappable list, rebuilt each time the page appears.
 * OnAppearing starts PopulateProposedWorksList, which checks the server with RPMAPI.PingStatus,
 * fetches the summaries through the view model on a background task, and builds one cell per work,
 * newest first, with alternating background colours. Only works whose ReadOnlyProperty is false
 * get an arrow and open ProposedWorksDetails_Page when tapped. If the ping fails or the fetch
 * throws, an alert is shown and the page pops itself off the navigation stack.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using TelteNex.Models;
using TelteNex.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
// ReSharper disable SwitchStatementMissingSomeCases
// ReSharper disable AVoidRedundantControlFlow

namespace TelteNex.Pages
{
    public partial class ProposedWorks_Page
    {
        // ReSharper disable once InconsistentNaming
        private string _clientAccNo { get; set; }
        /// <summary>
        /// Bound as the page's BindingContext; the list rows are built in code, and the button
        /// reads the client details back from it.
        /// </summary>
        public ProposedWorks_ViewModel ViewModel;

        public ProposedWorks_Page(string clientID, string clientAccNo)
        {
            InitializeComponent();

            // Kept on the page because tapped rows pass it on to ProposedWorksDetails_Page.
            _clientAccNo = clientAccNo;
            ViewModel = new ProposedWorks_ViewModel(clientID);
            BindingContext = ViewModel;
        }

        /// <summary>
        /// Runs on every appearance, including a return from a details page, so the list is fetched
        /// and rebuilt each time.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            ViewModel.IsBusy = true;
            PopulateProposedWorksList();
        }

        /// <summary>
        /// OnAppearing does not await this method, so it returns at the first await while the list
        /// loads.
        /// </summary>
        private async void PopulateProposedWorksList()
        {
            ViewModel.IsBusy = true;
            ViewModel.BusyMessage = "Loading Proposed Works";

            // Rows are added to this section inside the background task, and the section is
            // attached to the table only at the end; if the ping fails or the fetch throws, it
            // stays empty and the table shows no rows.
            TableSection section = new TableSection();

            // PingStatus is read on a background task, so the connection check does not hold the
            // UI thread.
            if (await Task.Run(() => RPMAPI.PingStatus))
            {
                try
                {
                    await Task.Run(() =>
                    {
                        // Result blocks this background task until the fetch finishes; an
                        // exception from it escapes the awaited Task.Run and reaches the catch
                        // below.
                        var proposedWorkSummaries = ViewModel.GetProposedWorks(ViewModel.ClientID).Result;

                        // Starts true, so the newest row takes InvoiceOddBaseColour and the
                        // colours alternate from there.
                        var oddRow = true;
                        foreach (var pw in proposedWorkSummaries.OrderByDescending(x => x.CreatedDate))
                        {
                            var gesture = new TapGestureRecognizer();
                            // Each handler captures its own pw; tapping a read-only work does
                            // nothing.
                            gesture.Tapped += (s, e) =>
                            {
                                if (pw.ReadOnlyProperty == false)
                                {
                                    Navigation.PushAsync(new ProposedWorksDetails_Page(pw, _clientAccNo));
                                }
                            };

                            // A read-only work gets an empty source, so no arrow shows, but the
                            // image still requests its width of 15.
                            var arrow = new Image
                            {
                                Source = pw.ReadOnlyProperty == false ? "Arrow_Image.png" : "",
                                VerticalOptions = LayoutOptions.Center,
                                HorizontalOptions = LayoutOptions.Center,
                                WidthRequest = 15
                            };

                            // Two equal columns hold the text and an auto-width third holds the
                            // arrow; the top row is 20 high and the bottom row 40.
                            var grid = new Grid
                            {
                                Padding = 3,
                                ColumnDefinitions = new ColumnDefinitionCollection
                                {
                                    new ColumnDefinition(),
                                    new ColumnDefinition(),
                                    new ColumnDefinition {Width = GridLength.Auto},
                                },
                                RowDefinitions = new RowDefinitionCollection
                                {
                                    new RowDefinition {Height = 20},
                                    new RowDefinition {Height = 40}
                                }
                            };

                            // Value throws when CreatedDate is null, which ends in the catch;
                            // otherwise the date is shown in the culture's short date pattern.
                            grid.Children.Add(new Label
                            {
                                Text = pw.CreatedDate.Value.Date.ToString("d"),
                                TextColor = AppSession.InvoiceTopTextColour,
                                Opacity = 0.8
                            }, 0, 0);

                            grid.Children.Add(new Label
                            {
                                Text = pw.Status,
                                FontAttributes = FontAttributes.Bold,
                                TextColor = AppSession.InvoiceBottomTextColour,
                                FontSize = 14
                            }, 0, 1);

                            grid.Children.Add(new Label
                            {
                                Text = pw.Name,
                                TextColor = AppSession.InvoiceTopTextColour,
                                Opacity = 0.8,
                                HorizontalOptions = LayoutOptions.End,
                            }, 1, 0);

                            grid.Children.Add(new Label
                            {
                                Text = pw.ProposedWorkNo.ToString(),
                                HorizontalOptions = LayoutOptions.End,
                                FontAttributes = FontAttributes.Bold,
                                TextColor = Color.Black
                            }, 1, 1);

                            // The arrow spans both rows, so it is centred against the whole entry.
                            Grid.SetRowSpan(arrow, 2);
                            grid.Children.Add(arrow, 2, 0);
                            Grid.SetRowSpan(arrow, 2);

                            // The fixed height of 80 leaves 20 beyond the grid's two rows of 60
                            // for the frame, stack and grid padding.
                            section.Add(new ViewCell
                            {
                                Height = 80,
                                View = new Frame
                                {
                                    Padding = 2,
                                    HasShadow = false,
                                    BackgroundColor = oddRow ? AppSession.InvoiceOddBaseColour : AppSession.InvoiceEvenBaseColour,
                                    Content = new StackLayout
                                    {
                                        HorizontalOptions = LayoutOptions.FillAndExpand,
                                        GestureRecognizers = {gesture},
                                        Padding = 3,
                                        Children = {grid}
                                    }
                                }
                            });

                            oddRow = !oddRow;
                        }
                    });
                }
                catch
                {
                    // The alert goes through the app's main page and is awaited before the page
                    // pops itself; control then continues below and attaches the empty section.
                    await App.Current.MainPage.DisplayAlert("Connection Issue",
                        "Unable to get proposed works from server. Please check your connection and try again later.",
                        "Close");

                    await App.Current.MainPage.Navigation.PopAsync();
                }
            }
            else
            {
                // The ping failed: the same alert and pop, with no fetch attempted.
                await App.Current.MainPage.DisplayAlert("Connection Issue", "Unable to connect to server. Please check your connection and try again later.", "Close");
                await App.Current.MainPage.Navigation.PopAsync();
            }

            // Replacing the whole root, rather than adding to it, keeps rows from piling up when
            // the page appears again.
            StatementsList.Root = new TableRoot { section };
            ViewModel.IsBusy = false;
        }

        /// <summary>
        /// Opens the payments page with the client ID, account number and balance held by the view
        /// model.
        /// </summary>
        private void Button_OnClicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new Views.Payments_Page(
                ViewModel.ClientID,
                ViewModel.ClientAccNo,
                ViewModel.Balance));
        }
    }
}
