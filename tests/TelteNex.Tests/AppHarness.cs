using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Android.App;
using Client_Default.Droid;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using TelteNex.Server;
using Xamarin.Forms;
using Xunit;
using AppSettings = Client_Default.Droid.Resource_Classes.AppSettings;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelteNex.Tests
{
    /// <summary>
    /// Starts the program as it runs: stubs/Server in-process on a free port of 127.0.0.1, the
    /// head's settings pointed at it, and MainActivity launched on the Android stand-in with a
    /// device folder of its own; then acts on the pages as a person would.
    /// </summary>
    public sealed class AppHarness : IDisposable
    {
        private readonly WebApplication server;

        public AppHarness(Action<JObject> prepare = null, bool keepDevice = false)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
            listener.Stop();

            server = ServerApp.Build(new[] { "--urls", url });
            Store = server.Services.GetRequiredService<Store>();
            prepare?.Invoke(Store.Data);
            server.StartAsync().Wait();

            if (!keepDevice)
                StandIn.Folder = Path.Combine(Path.GetTempPath(), "teltenex-device-" + Guid.NewGuid());
            StandIn.FingerprintFails = false;
            AppSettings.APIurl = url;
            StandIn.Launch(new MainActivity());
            Assert.True(StandIn.WaitFor(() => AppSession.SystemSettings?.LocalAPIUrl == url && Page is Pages.Login_Page), "the login page with the API address");
        }

        public Store Store { get; }

        /// <summary>The page on the screen now.</summary>
        public Page Page => StandIn.CurrentPage;

        /// <summary>Reads the server's data under its lock.</summary>
        public T Server<T>(Func<JObject, T> read)
        {
            lock (Store.Lock)
                return read(Store.Data);
        }

        /// <summary>Waits for the condition; fails the test with the message if it does not hold.</summary>
        public void Until(Func<bool> condition, string what, int timeoutMilliseconds = 20000)
        {
            Assert.True(StandIn.WaitFor(condition, timeoutMilliseconds), "waited for " + what + "; on screen: " + Page?.GetType().Name);
        }

        /// <summary>Waits until a page of that type is on the screen and no longer busy.</summary>
        public T WaitForPage<T>() where T : Page
        {
            Until(() => Page is T && !(Page.BindingContext is ViewModels.BaseViewModel model && model.IsBusy), typeof(T).Name);
            return (T)Page;
        }

        /// <summary>Waits for an alert with that title and returns its message.</summary>
        public string Alert(string title)
        {
            Until(() => StandIn.Alerts.Any(a => a.Title == title), "the alert " + title);
            return StandIn.Alerts.Last(a => a.Title == title).Message;
        }

        /// <summary>The elements, cells included, of the page on the screen.</summary>
        public IEnumerable<Element> Elements(Element root = null)
        {
            root = root ?? Page;
            yield return root;
            IEnumerable<Element> children = root is TableView table ? table.Root.SelectMany(section => section)
                : root is ListView list ? ((ITemplatedItemsView<Cell>)list).TemplatedItems
                : root is ContentPage page ? new[] { page.Content }
                : ((IElementController)root).LogicalChildren;
            foreach (var child in children.Where(c => c != null))
                foreach (var element in Elements(child))
                    yield return element;
        }

        /// <summary>The element named so in the page's XAML.</summary>
        public T Find<T>(string name) where T : Element
        {
            return Page.FindByName<T>(name) ?? Elements().OfType<T>().First(e => e.StyleId == name);
        }

        public void Type(string entryName, string text)
        {
            Device.BeginInvokeOnMainThread(() => Find<InputView>(entryName).Text = text);
        }

        /// <summary>Taps the button, the row, or the tile with a tap recognizer that shows this text.</summary>
        public void Tap(string text)
        {
            Element element = null;
            Until(() => (element = Elements().FirstOrDefault(e => e is Button b && b.Text == text && b.IsEnabled || e is TextCell c && c.Text == text
                || e is Label l && l.Text == text && TapTarget(l) != null)) != null, "something to tap showing " + text);
            Element target = element is Label ? TapTarget(element) : element;
            if (target is Button button)
                button.SendClicked();
            else if (target is View view)
                foreach (var tap in view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList())
                    tap.SendTapped(view);
            else if (target.Parent is ListView list)
                list.NotifyRowTapped(((ITemplatedItemsView<Cell>)list).TemplatedItems.GetGlobalIndexOfItem(target.BindingContext), (Cell)target);
            else
                typeof(Cell).GetMethod("OnTapped", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, null);
        }

        /// <summary>
        /// The nearest element around this one that a finger taps: a view with a tap recognizer (a
        /// row's or a tile's layout) or a list's row; null if there is none.
        /// </summary>
        private static Element TapTarget(Element element)
        {
            for (; element != null; element = element.Parent)
                if (element is View view && view.GestureRecognizers.OfType<TapGestureRecognizer>().Any() || element is Cell && element.Parent is ListView)
                    return element;
            return null;
        }

        /// <summary>The texts of the labels on the screen.</summary>
        public List<string> Labels()
        {
            return Elements().OfType<Label>().Select(l => l.Text).ToList();
        }

        /// <summary>Signs in as alice, opens ACC1001's property menu and taps the row with this title.</summary>
        public void OpenMenuRow(string title)
        {
            SignIn("alice", "Alice2025!");
            WaitForPage<Views.PropertiesList_Page>();
            Tap("Account No: ACC1001");
            WaitForPage<Pages.PropertyMenu_Page>();
            Tap(title);
        }

        /// <summary>Signs in by typing the name and password and tapping Log In.</summary>
        public void SignIn(string userName, string password)
        {
            Type("TxtUsername", userName);
            Type("TxtPassword", password);
            Tap("Log In");
        }

        /// <summary>Takes the server off the network, as when the phone loses its connection.</summary>
        public void StopServer()
        {
            server.StopAsync().Wait();
        }

        public void Dispose()
        {
            MessagingCenter.Send(new Helper_Classes.BackgroundWorker.StopLongRunningTaskMessage(), "StopLongRunningTaskMessage");
            server.StopAsync().Wait();
            server.DisposeAsync().AsTask().Wait();
        }
    }
}
