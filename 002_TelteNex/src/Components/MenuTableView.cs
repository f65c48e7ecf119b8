/*
 * An empty TableView subclass whose constructor adds nothing to the base behaviour.
 */
using Xamarin.Forms;

namespace TelteNex.Components
{
    public class MenuTableView : TableView
    {
        public MenuTableView()
        {

        }
    }
}
