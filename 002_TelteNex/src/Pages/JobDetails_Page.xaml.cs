/*
 * Shows one job's details: the constructor loads the XAML layout, wraps the given job in a
 * JobDetails_ViewModel and binds the page to it.
 */
using TelteNex.ViewModels;
using TelteNex.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TelteNex.Pages
{
    public partial class JobDetails_Page : ContentPage
    {
        public JobDetails_ViewModel ViewModel;

        public JobDetails_Page(JobDetailsModel job)
        {
            InitializeComponent();

            ViewModel = new JobDetails_ViewModel(job);

            // The XAML bindings resolve against this view model, which is also exposed through the
            // public field.
            BindingContext = ViewModel;
        }
    }
}
