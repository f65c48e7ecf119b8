/*
 * Builds a master-detail page whose only content set here is a menu master of three buttons, with
 * swiping disabled. System Settings pushes AccountSettingsPage onto the current navigation stack.
 * Property List pops the current modal. Log Out records the log off, asks the platform service to
 * close the app and clears the session. The buttons use AppSession.NavColor rather than the bar
 * colours used by AccountMenu_MasterDetailsPage.
 */
using System.Collections.Generic;

using TelteNex.Pages;
using Xamarin.Forms;

namespace TelteNex.Views
{
    public class MenuBaseView : MasterDetailPage
    {
        public MenuBaseView ()
        {
            IsGestureEnabled = false;

            var settingsButton = new Button
            {
                Text = "System Settings",
                TextColor = AppSession.NavColor,
                Command = new Command(o => { Navigation.PushAsync(new AccountSettingsPage()); })
            };

            // All three buttons share one section, in the order they are added.
            TableSection tableSection = new TableSection();
            tableSection.Add(new ViewCell { View = settingsButton });

            var propertyLisstButton = new Button
            {
                Text = "Property List",
                TextColor = AppSession.NavColor,
                Command = new Command(o => { Navigation.PopModalAsync(true); })
            };

            tableSection.Add(new ViewCell { View = propertyLisstButton });

            var logOutButton = new Button
            {
                Text = "Log Out",
                TextColor = AppSession.NavColor,
                Command = new Command(o => { LogOut(); })
            };

            tableSection.Add(new ViewCell { View = logOutButton });

            //add the last bits of the stack
            var page = new ContentPage { Title = "Account Menu" };
            page.Content = new StackLayout
            {
                Children = { 
                    new TableView()
                    {
                        Root = new TableRoot()
                        {
                            tableSection
                        }
                    },  
                }
            };

            // Only Master is assigned in this constructor.
            Master = page;
        }

        /// <summary>
        /// The log off is recorded first, then the app close is requested through ISystemFunctions,
        /// and the session is cleared after that request returns.
        /// </summary>
        private void LogOut()
        {
            TelteNex.Global_Classes.UserLogging.LogUserAction(Global_Classes.GlobalEnums.WebLogType.LogOff);            
            DependencyService.Get<Interfaces.ISystemFunctions>().CloseApp();
            AppSession.ClearCurrentAppSession();
        }
    }

}
