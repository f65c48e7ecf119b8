using TelteNex.ViewModels;
using Xamarin.Forms;

namespace TelteNex.Pages
{
    /// <summary>
    /// One development news post: its title, date and body.
    /// </summary>
    public partial class DevelopmentNewsPost : ContentPage
    {
        public DevelopmentNewsPost(DevNewsPageViewModel.DevNewsPost post)
        {
            InitializeComponent();

            BindingContext = post;
        }
    }
}
