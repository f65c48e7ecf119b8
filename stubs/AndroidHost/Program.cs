// Stands in for Android's launcher and the running device: it starts the head's activity marked
// MainLauncher, as Android does when the app's icon is tapped, and keeps the app running until
// Ctrl+C. The stand-in prints each page as it is shown and each alert, toast, intent and
// notification.
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;

Type launcherActivity = typeof(Client_Default.Droid.MainActivity).Assembly.GetTypes()
    .Single(type => type.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);

// The app's Personal folder is the working folder on this machine: run it in the device's folder,
// so the files the app saves stay there.
System.IO.Directory.SetCurrentDirectory(System.IO.Directory.CreateDirectory(StandIn.Folder).FullName);

Console.WriteLine($"Launching {launcherActivity.FullName} (Ctrl+C stops the app)");
StandIn.Launch((Activity)Activator.CreateInstance(launcherActivity));

ManualResetEventSlim stopped = new ManualResetEventSlim();
Console.CancelKeyPress += (sender, e) =>
{
    e.Cancel = true;
    stopped.Set();
};
stopped.Wait();
