// Stands in for Xamarin.Forms.Platform.Android's FormsAppCompatActivity and the screen its
// renderers draw: each page shown is marked as rendered (IsPlatformEnabled) and made to appear
// (SendAppearing/SendDisappearing) as a device's renderers do, is printed and recorded, and each
// alert or action sheet is printed, recorded and answered as a person tapping its accept (or first)
// button would.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Android.App;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : global::Android.App.Activity
    {
        private Application application;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        protected override void OnStart()
        {
            base.OnStart();
            application?.SendStart();
        }

        protected void LoadApplication(Application application)
        {
            this.application = application;
            Application.SetCurrentApplication(application);
            // Unlike the real activity, no native views are created; Screen only tracks the page
            // tree.
            Screen.Show(application);
        }
    }

    internal static class Screen
    {
        private static readonly object gate = new object();
        private static readonly object subscriber = new object();
        private static readonly HashSet<Page> watched = new HashSet<Page>();
        private static List<Page> shown = new List<Page>();
        private static Application application;
        private static bool updating, again;

        internal static Page CurrentPage
        {
            get { lock (gate) return shown.LastOrDefault(); }
        }

        internal static void AnswerAlerts()
        {
            MessagingCenter.Unsubscribe<Page, AlertArguments>(subscriber, Page.AlertSignalName);
            MessagingCenter.Subscribe<Page, AlertArguments>(subscriber, Page.AlertSignalName, (page, alert) =>
            {
                Console.WriteLine($"[alert] {alert.Title}: {alert.Message}");
                StandIn.Alerts.Enqueue((alert.Title, alert.Message));
                // The alert is answered at once, never waiting for a tap: true when it has an
                // accept button, false for a cancel-only one.
                alert.SetResult(alert.Accept != null);
            });
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(subscriber, Page.ActionSheetSignalName);
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(subscriber, Page.ActionSheetSignalName, (page, sheet) =>
            {
                // The first button is chosen, else the destruction text, else the cancel text; a
                // sheet with none of them answers null.
                string choice = sheet.Buttons?.FirstOrDefault() ?? sheet.Destruction ?? sheet.Cancel;
                Console.WriteLine($"[action sheet] {sheet.Title}: {choice}");
                StandIn.Alerts.Enqueue((sheet.Title, choice));
                sheet.SetResult(choice);
            });
        }

        internal static void Show(Application app)
        {
            lock (gate)
            {
                shown = new List<Page>();
                application = app;
            }
            app.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(Application.MainPage))
                    ReplaceRoot();
            };
            app.ModalPushed += (s, e) => Update();
            app.ModalPopped += (s, e) => Update();
            Update();
        }

        /// <summary>A new main page replaces the whole screen, the modal pages over the old one too.</summary>
        private static void ReplaceRoot()
        {
            lock (gate)
            {
                bool wasUpdating = updating;
                updating = true;
                try
                {
                    while (application.NavigationProxy.ModalStack.Count > 0)
                        application.NavigationProxy.PopModalAsync(false);
                }
                finally
                {
                    updating = wasUpdating;
                }
            }
            Update();
        }

        /// <summary>Works out which pages are on the screen now and makes the change a device would.</summary>
        private static void Update()
        {
            lock (gate)
            {
                // A page's OnAppearing may navigate again: that change is handled after this one.
                if (updating)
                {
                    again = true;
                    return;
                }
                updating = true;
                try
                {
                    do
                    {
                        again = false;
                        UpdateOnce();
                    }
                    while (again);
                }
                finally
                {
                    updating = false;
                }
            }
        }

        private static void UpdateOnce()
        {
            if (application?.MainPage == null)
                return;
            IReadOnlyList<Page> modals = application.NavigationProxy.ModalStack;
            List<Page> now = new List<Page>();
            Walk(modals.Count > 0 ? modals[modals.Count - 1] : application.MainPage, now);

            List<Page> before = shown;
            shown = now;
            foreach (Page page in before.Where(page => !now.Contains(page)))
                page.SendDisappearing();
            foreach (Page page in now.Where(page => !before.Contains(page) && !(page is NavigationPage)))
            {
                Console.WriteLine($"[page] {page.GetType().FullName}" + (string.IsNullOrEmpty(page.Title) ? "" : $" \"{page.Title}\""));
                StandIn.Pages.Enqueue(page);
            }
            foreach (Page page in now)
                page.SendAppearing();
        }

        // The visible page and the visible pages inside it; every page they hold is rendered.
        private static void Walk(Page page, List<Page> now)
        {
            if (page == null || now.Contains(page))
                return;
            Render(page);
            now.Add(page);
            foreach (Page child in ((IElementController)page).LogicalChildren.OfType<Page>())
                Render(child);

            if (page is FlyoutPage flyoutPage)
            {
                if (flyoutPage.IsPresented)
                    Walk(flyoutPage.Flyout, now);
                Walk(flyoutPage.Detail, now);
            }
            else if (page is IPageContainer<Page> container)
            {
                Walk(container.CurrentPage, now);
            }
        }

        private static void Render(Page page)
        {
            // Only IsPlatformEnabled is set; no native renderer or view is created, unlike on a
            // device.
            page.IsPlatformEnabled = true;
            if (watched.Add(page))
            {
                page.PropertyChanged += OnPagePropertyChanged;
                page.ChildAdded += (s, e) => Update();
            }
        }

        private static void OnPagePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "CurrentPage":
                case "Detail":
                case "Flyout":
                case "IsPresented":
                    Update();
                    break;
            }
        }
    }
}
