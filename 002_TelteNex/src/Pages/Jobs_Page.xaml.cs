/*
 * Shows one client's jobs in a table that is rebuilt each time the page appears and each time the
 * completed-jobs switch is toggled. The bound view model fetches the jobs and holds the busy flag
 * and message shown while they load.
 */
using System;
using System.Threading.Tasks;
using TelteNex.ViewModels;
using Xamarin.Forms;

namespace TelteNex.Pages
{
    public partial class Jobs_Page : ContentPage
    {
        public Jobs_ViewModel ViewModel;

        public Jobs_Page(string clientID)
        {
            InitializeComponent();

            // The view model is also the BindingContext, so the XAML bindings and this code share
            // one busy state.
            ViewModel = new Jobs_ViewModel(clientID);
            BindingContext = ViewModel;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            PopulateJobsList();
        }

        /// <summary>
        /// Lists the client's jobs newest first, the completed ones only while the switch is on;
        /// tapping a job opens its details.
        /// </summary>
        private async void PopulateJobsList()
        {
            ViewModel.IsBusy = true;
            ViewModel.BusyMessage = "Loading Jobs";

            var showCompleted = ShowCompletedSwitch.IsToggled;
            TableSection section = new TableSection();

            try
            {
                // The switch is read on the UI thread before this await. GetJobs runs on a pool
                // thread so the page stays responsive.
                var jobs = await Task.Run(() => ViewModel.GetJobs(showCompleted));

                foreach (var job in jobs)
                {
                    var cell = new TextCell
                    {
                        Text = job.JobNumber + "/" + job.TaskNumber + "  " + job.Description,
                        Detail = job.CreatedDate?.Date.ToString("d") + "  " + job.StatusDescription
                    };
                    // Each iteration captures its own job, so every cell opens the job it shows.
                    cell.Tapped += (s, e) => Navigation.PushAsync(new JobDetails_Page(job));
                    section.Add(cell);
                }
            }
            catch
            {
                await App.Current.MainPage.DisplayAlert("Connection Issue", "Unable to get jobs from server. Please check your connection and try again later.", "Close");
                // After a failure the page is popped, but the lines below still run: the table
                // receives the cells added so far, and the busy flag is cleared.
                await App.Current.MainPage.Navigation.PopAsync();
            }

            JobsList.Root = new TableRoot { section };
            ViewModel.IsBusy = false;
        }

        private void Switch_Toggled(object sender, ToggledEventArgs e)
        {
            PopulateJobsList();
        }
    }
}
