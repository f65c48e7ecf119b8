/*
 * Starts Xamarin.Forms, loads the shared app, then runs BackgroundWorker.RunUpdate off the UI
 * thread in response to start and stop messages. The cts field links the two handlers: a start
 * cancels the previous run's token and begins a new run, while a stop or OnDestroy cancels the
 * current one.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using TelteNex;
using TelteNex.Helper_Classes;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Client_Default.Droid
{
    /// <summary>
    /// The activity the launcher starts: it starts Xamarin.Forms and loads the shared app, and runs
    /// the background worker between the app's start and stop messages.
    /// </summary>
    [Activity(Label = "TelteNex", MainLauncher = true)]
    public class MainActivity : FormsAppCompatActivity
    {
        private CancellationTokenSource cts;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Forms.Init has to run before App is constructed, so that Forms pages can find the
            // Android platform.
            Forms.Init(this, bundle);
            LoadApplication(new App());

            MessagingCenter.Subscribe<BackgroundWorker.StartLongRunningTaskMessage>(this, "StartLongRunningTaskMessage", message =>
            {
                cts?.Cancel();
                cts = new CancellationTokenSource();
                // Copied to a local so this run keeps its own token after a later start message
                // replaces cts.
                CancellationToken token = cts.Token;
                Task.Run(async () =>
                {
                    // A cancelled run ends quietly here, and that includes TaskCanceledException,
                    // which derives from OperationCanceledException.
                    try
                    {
                        await new BackgroundWorker().RunUpdate(token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                });
            });

            MessagingCenter.Subscribe<BackgroundWorker.StopLongRunningTaskMessage>(this, "StopLongRunningTaskMessage", message =>
            {
                cts?.Cancel();
            });
        }

        protected override void OnDestroy()
        {
            // The sender type and message string must match the Subscribe calls exactly, or the
            // handlers stay registered.
            MessagingCenter.Unsubscribe<BackgroundWorker.StartLongRunningTaskMessage>(this, "StartLongRunningTaskMessage");
            MessagingCenter.Unsubscribe<BackgroundWorker.StopLongRunningTaskMessage>(this, "StopLongRunningTaskMessage");
            cts?.Cancel();

            base.OnDestroy();
        }
    }
}
