/*
 * Code-behind for a login screen. The constructor builds a LoginPage_ViewModel, has it check saved
 * credentials, binds it to the page, then loads the XAML and adjusts controls per platform.
 * Pressing return in the password box runs the view model's login command, and the switch handler
 * forwards its new state to the view model. Each time the page appears, the main page's navigation
 * bar colours are reset from AppSession.
 */
using TelteNex.Models;
using TelteNex.ViewModels;
using Xamarin.Forms;

using System.Net.NetworkInformation;
using TelteNex.Helper_Classes;
using TelteNex.Interfaces;

namespace TelteNex.Pages
        {
            public partial class Login_Page : ContentPage
            {
        
                public LoginPage_ViewModel ViewModel;
        
                    public Login_Page()
                    {
                        NavigationPage.SetHasNavigationBar(this, false);

                        ViewModel = new LoginPage_ViewModel();
                        // The saved-credentials command runs before the binding context is set and
                        // the XAML is loaded, so whatever it sets synchronously is already on the
                        // view model when the bindings first read it.
                        ViewModel.CheckSavedCredentialsCommand.Execute(null);
                        this.BindingContext = ViewModel;
        
                        this.InitializeComponent ();
                        
                        Username.Keyboard = Keyboard.Create(KeyboardFlags.None);
                        
                        IOSView.IsVisible = false;
                        AndroidView.IsVisible = true;

                        // On Android both top bar rows collapse to zero height. On iOS both entry
                        // fields get the text keyboard. Other platforms get neither change.
                        if (Device.OS == TargetPlatform.Android)
                        {
                            topBar.Height = 0;
                            topBar2.Height = 0;

                        }
                        else if (Device.OS == TargetPlatform.iOS)
                        {
                            TxtUsername.Keyboard = Keyboard.Text;
                            TxtPassword.Keyboard = Keyboard.Text;
                        }



                        imageHolder.Source = Device.OnPlatform(ImageSource.FromFile("Login_Image.png"), ImageSource.FromFile("Login_Image.png"), ImageSource.FromFile("Login_Image.png"));


                // Finishing the password entry runs the same login command, so the keyboard's
                // return key acts as a submit.
                TxtPassword.Completed += (s, e) =>
                            {
                                ViewModel.LoginCommand.Execute(null);
                            };

                        // Appearing fires every time the page is shown, so bar colours changed
                        // elsewhere are set again on return.
                        Appearing += (s, e) =>
                           {
                               SetColours();
                           };
        }
        
                private void SetColours()
        {
            if (Device.OS == TargetPlatform.Android)
            {
                Application.Current.MainPage.SetValue(NavigationPage.BarTextColorProperty, AppSession.NavigationBarTextColour);
                Application.Current.MainPage.SetValue(NavigationPage.BarBackgroundColorProperty, AppSession.NavigationBarColour);
            }
            else
            {
                Application.Current.MainPage.SetValue(NavigationPage.BarTextColorProperty, AppSession.NavigationBarColour);
            }
        }
        
        
        
        void Switch_Toggled(object sender, ToggledEventArgs e)
                        {
                            ViewModel.SaveSwitchToggled(e.Value);
                        }
        
            
            
            }
        }
