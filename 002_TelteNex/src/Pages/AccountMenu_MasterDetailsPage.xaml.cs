/*
 * Builds a side menu of transparent buttons (the master) over the property carousel for one client
 * account (the detail). Which menu entries appear depends on an API setting and on whether the
 * session is an impersonation. Swiping is disabled, so the menu is opened and closed only by an
 * "OpenMenu" message from PropertyMenu_Page. Log out records the action and stops the long-running
 * background task. It then leaves the account through platform-specific navigation and clears
 * AppSession last.
 */
using System;
using TelteNex;

using Xamarin.Forms;
using TelteNex.Views;

namespace TelteNex.Pages
{
    public class AccountMenu_MasterDetailsPage : MasterDetailPage
    {
        public AccountMenu_MasterDetailsPage(string clientAccountNo)
        {
            // With gestures off, toggling IsPresented in the "OpenMenu" handler is the only way
            // the menu moves.
            IsGestureEnabled = false;

            TableSection tableSection = new TableSection();

            // Your Properties pops the modal that holds this page, returning to whatever pushed
            // it.
            tableSection.Add(new ViewCell
            {
                View = new Button
                {
                    Text = "Your Properties",
                    TextColor = AppSession.NavigationBarTextColour,
                    BackgroundColor = Color.Transparent,
                    Command = new Command(() => { Navigation.PopModalAsync(true); })
                }
            });

            // Account Settings is offered only when the session's ShowAccountSettings API setting
            // is exactly "1"; any other value hides the entry.
            if (TelteNex.SettingsExtensions.GetAPISetting(Models.RPMAPI.Session.Settings, Global_Classes.GlobalEnums.APISettings.ShowAccountSettings.ToString()) == "1")
            {
                tableSection.Add(new ViewCell
                {
                    View = new Button
                    {
                        Text = "Account Settings",
                        TextColor = AppSession.NavigationBarTextColour,
                        BackgroundColor = Color.Transparent,
                        Command = new Command(() =>
                        {
                            // The settings page gets its own NavigationPage so it can be shown
                            // modally, with the bar hidden on its first page.
                            var navPage = new NavigationPage(new AccountSettingsPage());
                            NavigationPage.SetHasNavigationBar(navPage.CurrentPage, false);

                            // Only iOS takes the session bar colours for this navigation page.
                            if (Device.OS == TargetPlatform.iOS)
                            {
                                navPage.BarBackgroundColor = AppSession.NavigationBarColour;
                                navPage.BarTextColor = AppSession.NavigationBarTextColour;
                            }

                            Navigation.PushModalAsync(navPage);
                        })
                    }    
                });     
            }

            // Change Impersonation is added only while AppSession marks the session as an
            // impersonation.
            if (AppSession.ImpersonationSession)
            {
                tableSection.Add(new ViewCell
                {
                    View = new Button
                    {
                        Text = "Change Impersonation",
                        TextColor = AppSession.NavigationBarTextColour,
                        BackgroundColor = Color.Transparent,
                        Command = new Command(() => { ChangeImpersonation(); })
                    }
                });
            }

            tableSection.Add(new ViewCell
            {
                View = new Button
                {
                    Text = "Log Out",
                    TextColor = AppSession.NavigationBarTextColour,
                    BackgroundColor = Color.Transparent,
                    Command = new Command(() => { LogOut(); })
                }
            });

            // The page, its layout and the table all use the bar colour, so the transparent
            // buttons sit on one flat panel; the 100 vertical padding moves the list down from the
            // top edge.
            var page = new ContentPage { BackgroundColor = AppSession.NavigationBarColour, Title = "Options" };
            page.Content = new StackLayout { Padding = new Thickness(10,100), BackgroundColor = AppSession.NavigationBarColour, Children = { 
                new TableView()
                {
                    BackgroundColor = AppSession.NavigationBarColour,
                    Root = new TableRoot()
                    {
                        tableSection
                    }
                },  
            } };

            Master = page;

            // The detail is the carousel for the account number passed to the constructor.
            Detail = new PropertyCarousel_CarouselPage(clientAccountNo);
 
            // Each "OpenMenu" message flips IsPresented, so one message opens a closed menu and
            // the next closes it.
            MessagingCenter.Subscribe<PropertyMenu_Page>(this, "OpenMenu", (sender) =>
            {
                IsPresented = !IsPresented;
            });
        }

        /// <summary>
        /// Just in case the back button is used to return to the carousel
        /// necessary for if the device rotates when menu open
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        private void LogOut()
        {
            // The log off is recorded and the background task told to stop before any navigation
            // starts.
            TelteNex.Global_Classes.UserLogging.LogUserAction(Global_Classes.GlobalEnums.WebLogType.LogOff);
            MessagingCenter.Send(new Helper_Classes.BackgroundWorker.StopLongRunningTaskMessage(), "StopLongRunningTaskMessage");
            ClearSavedCredentials();

            // On iOS two modal levels are popped, the first without animation; other platforms
            // instead replace the whole main page with a new login page inside a NavigationPage,
            // dropping the existing stack.
            if (Device.OS == TargetPlatform.iOS)
            {
                Navigation.PopModalAsync(false);
                Navigation.PopModalAsync();
            }
            else
            {
                var navPage = new NavigationPage(new Login_Page());
                navPage.BarTextColor = AppSession.NavigationBarTextColour;
                Application.Current.MainPage = navPage;
            }
            // The navigation calls are not awaited, so the session is cleared while those
            // transitions may still be running.
            AppSession.ClearCurrentAppSession();
        }

        /// <summary>
        /// Both pops run on the application's main page and are awaited in turn, the first
        /// animated; only then is Impersonator_Page pushed modally.
        /// </summary>
        async void ChangeImpersonation()
        {
            await Application.Current.MainPage.Navigation.PopModalAsync(true);
            await Application.Current.MainPage.Navigation.PopModalAsync(false);
            Application.Current.MainPage.Navigation.PushModalAsync(new Impersonator_Page());
        }

        public static void ClearSavedCredentials()
        {
            var credentials = DependencyService.Get<Interfaces.ISystemFunctions>().CheckLocalCredentials(false);

            if (credentials == null)
                return;
        }
    }


}
