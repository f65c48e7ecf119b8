using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Support.V4.Hardware.Fingerprint;
using Android.Support.V4.OS;
using Android.Widget;
using Java.IO;
using DorriTec.Droid.Helper_Classes;
using static TelteNex.Helper_Classes.Cryptography;
using TelteNex.Interfaces;
using Xamarin.Auth;
using Xamarin.Forms;
using AppSettings = Client_Default.Droid.Resource_Classes.AppSettings;
using Exception = System.Exception;
using File = System.IO.File;
using Path = System.IO.Path;
using Thread = System.Threading.Thread;

[assembly: Xamarin.Forms.Dependency(typeof(Client_Default.Droid.Droid_Interfaces.SystemFunctions_Droid))]

namespace Client_Default.Droid.Droid_Interfaces
{
    /// <summary>
    /// Android implementation of the shared system interface. It keeps one cancellation signal so a
    /// fingerprint prompt started here can be cancelled from another call.
    /// </summary>
    class SystemFunctions_Droid : ISystemFunctions
    {
        //the cancellationsignal will need to be references outside of where we initiate the prompt so that we can cancel it from elsewhere
        CancellationSignal fingerprintCancellationSignal;


        /// <summary>
        /// Permission requests run as soon as this class is built, so on API 23 and later the
        /// current Forms context must already be an Activity when it is created; the casts in
        /// GetPermissions depend on that.
        /// </summary>
        public SystemFunctions_Droid()
        {
            //on sdk +23 versions we need to ask for permissions
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                GetPermissions();
            }
        }

        public string GetVersionNumber()
        {
            Context context = Android.App.Application.Context;
            
            // Flags of 0 ask for no extra package details, because only VersionName is read.
            return context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName;
        }

        /// <summary>
        /// Both requests use request code 0, so a permission result handler cannot tell them apart
        /// by code. The rationale toast shows only when Android says an explanation is due; that is
        /// usually after an earlier denial, so on a first request only the system dialog appears.
        /// </summary>
        private void GetPermissions()
        {
            //if we don't have permission to access fingerprint
            if (ContextCompat.CheckSelfPermission(Xamarin.Forms.Forms.Context,
                Android.Manifest.Permission.UseFingerprint) != Permission.Granted)
            {
                //and we should show why we need the permission
                if (ActivityCompat.ShouldShowRequestPermissionRationale((Activity)Xamarin.Forms.Forms.Context,
                    Android.Manifest.Permission.UseFingerprint))
                {
                    Toast.MakeText(Xamarin.Forms.Forms.Context, "Fingerprint used to login after initial set up.",
                        ToastLength.Short).Show();
                }

                //request the permission
                ActivityCompat.RequestPermissions((Activity) Xamarin.Forms.Forms.Context,
                    new string[] {Android.Manifest.Permission.UseFingerprint}, 0);
            }

            //Permission to read and write to storage for files such as invoices and reports
            //if we don't have permission to write to external storage
            if (ContextCompat.CheckSelfPermission(Xamarin.Forms.Forms.Context,
                Android.Manifest.Permission.WriteExternalStorage) != Permission.Granted)
            {
                //and we should show why we need the permission
                if (ActivityCompat.ShouldShowRequestPermissionRationale((Activity)Xamarin.Forms.Forms.Context,
                    Android.Manifest.Permission.WriteExternalStorage))
                {
                    Toast.MakeText(Xamarin.Forms.Forms.Context, "Storage used to allow you to download your files and invoices.",
                        ToastLength.Short).Show();
                }

                //request the permission
                ActivityCompat.RequestPermissions((Activity)Xamarin.Forms.Forms.Context,
                    new string[] { Android.Manifest.Permission.WriteExternalStorage }, 0);
            }
        }

        //close the app
        public void CloseApp()
        {
            //Finish the app's activities, this will exit the app
            ((Activity)Xamarin.Forms.Forms.Context).FinishAffinity();
        }

        /// <summary>
        /// Saves the password as an account property under the application name as the service. It
        /// returns false and saves nothing when either field is null, empty or whitespace.
        /// </summary>
        public bool CreateLocalCredentials(Credentials credentials)
        {
            if (!String.IsNullOrWhiteSpace(credentials.Username) && !String.IsNullOrWhiteSpace(credentials.Password))
            {
                Account account = new Account
                {
                    Username = credentials.Username,
                };
                account.Properties.Add("Password", credentials.Password);
                // Saving under this service name is what lets CheckLocalCredentials and
                // RemoveLocalCredentials find the account with FirstOrDefault.
                AccountStore.Create(Xamarin.Forms.Forms.Context).Save(account, AppSettings.ApplicationName);
                return true;
            }
            return false;
        }

        public bool RemoveLocalCredentials()
        {
            // Only the first account stored for the service is removed, and false is returned when
            // there is none.
            Account account = AccountStore.Create(Xamarin.Forms.Forms.Context).FindAccountsForService(AppSettings.ApplicationName).FirstOrDefault();
            //check account is not null before try to delete
            if (account != null)
            {
                AccountStore.Create(Xamarin.Forms.Forms.Context).Delete(account, AppSettings.ApplicationName);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null when no login is saved. With loadCredentials false the password comes back
        /// as an empty string, so callers can check for a saved login without reading the secret.
        /// </summary>
        public Credentials CheckLocalCredentials(bool loadCredentials)
        {
            Account account = AccountStore.Create(Xamarin.Forms.Forms.Context).FindAccountsForService(AppSettings.ApplicationName).FirstOrDefault();
            if (account == null)
            {
                return null;
            }

            return new Credentials()
            {
                Username = account.Username,
                Password = loadCredentials ? account.Properties["Password"] : ""
            };
        }

        /// <summary>
        /// Writes to the app's Personal folder, replacing any file with the same name, and returns
        /// the full path.
        /// </summary>
        public string WriteDataFile(byte[] data, string fileName)
        {
            string filePath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), fileName);
            File.WriteAllBytes(filePath, data);
            return filePath;
        }

        /// <summary>
        /// Looks in the same Personal folder that WriteDataFile uses and returns the full path, or
        /// null when the file is not there.
        /// </summary>
        public string CheckFileExists(string fileName)
        {
            string filePath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), fileName);

            if (File.Exists(filePath))
            {
                return filePath;
            }
            return null;
        }

        //method to take data and open in a native pdf viewer
        public void OpenFile(string filePath)
        {
            //check if we have permission to access external storage
            if (ContextCompat.CheckSelfPermission(Xamarin.Forms.Forms.Context,
                Android.Manifest.Permission.WriteExternalStorage) != Permission.Granted)
            {
                Toast.MakeText(Xamarin.Forms.Forms.Context, "Cannot download files without permission to access storage. Please grant storage permission in your device settings", ToastLength.Long).Show();
                return;
            }

            //read all the bytes for the file
            byte[] data = File.ReadAllBytes(filePath);

            //Checking that the root drive is mounted
            string extStorageState = global::Android.OS.Environment.ExternalStorageState;

            //set up variable for file type
            string mimeType = "";

            // The extension keeps its leading dot, so "/x/inv.PDF" gives ".PDF". ToLower is used
            // only for matching; the file copied below keeps the original case. A path with no
            // extension gives an empty string, which falls to the default.
            var extension = Path.GetExtension(filePath);

            switch (extension.ToLower())
            {
                case ".doc":
                case ".docx":
                    mimeType = "application/msword";
                    break;
                case ".pdf":
                    mimeType = "application/pdf";
                    break;
                case ".xls":
                case ".xlsx":
                    mimeType = "application/vnd.ms-excel";
                    break;
                case ".jpg":
                case ".jpeg":
                    mimeType = "image/jpeg";
                    break;
                case ".png":
                    mimeType = "image/png";
                    break;

                default:
                    // A wildcard type lets Android offer any installed app that can handle the
                    // content URI.
                    mimeType = "*/*";
                    break;
            }

            //save the file for viewing in external storage, if the file extension is not included it will not open
            string tempFileLocation = global::Android.OS.Environment.ExternalStorageDirectory.Path + "/report" + extension;

            //write the data to the file path
            File.WriteAllBytes(tempFileLocation, data);

            //this is from Java.IO, which is model for the created file
            Java.IO.File file = new Java.IO.File(tempFileLocation);

            //make sure the file can be read by the viewing application
            file.SetReadable(true);

            // The authority must match the FileProvider declared in the manifest, which is package
            // name plus ".fileprovider"; if they differ, GetUriForFile throws, and this call sits
            // outside the try below.
            global::Android.Net.Uri path = FileProvider.
                GetUriForFile(Forms.Context, Forms.Context.PackageName + ".fileprovider", file);

            //intent to open the file in external application
            Intent intent = new Intent(Intent.ActionView);
            intent.SetDataAndType(path, mimeType);
            // NewTask is needed because the activity is started from a context that may not be an
            // Activity.
            intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearWhenTaskReset);
            // Gives the receiving app read access to the content URI; without it the viewer cannot
            // open the file.
            intent.AddFlags(ActivityFlags.GrantReadUriPermission);

            try
            {
                //Start the activity to open the file
                Forms.Context.StartActivity(intent);
            }
            catch (Exception)
            {
                //Toast to show when there are no available apps to open the file we have created
                Toast.MakeText(Forms.Context, "No Application Available to View PDF", ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// Encodes the text as ASCII, hashes it and returns the Base64 form of the digest, so a
        /// SHA256 digest of 32 bytes becomes 44 characters. Any provider not listed falls back to
        /// SHA1. A null plainText throws when the text is encoded.
        /// </summary>
        public string HashEncrypt(string plainText, ServiceProviderEnum serviceProvider)
        {
            System.Security.Cryptography.HashAlgorithm algorithmFunction;

            switch (serviceProvider)
            {
                case ServiceProviderEnum.MD5CryptoServiceProvider:
                    algorithmFunction = new System.Security.Cryptography.MD5CryptoServiceProvider();
                    break;
                case ServiceProviderEnum.SHA1Managed:
                    algorithmFunction = new System.Security.Cryptography.SHA1Managed();
                    break;
                case ServiceProviderEnum.SHA256Managed:
                    algorithmFunction = new System.Security.Cryptography.SHA256Managed();
                    break;
                case ServiceProviderEnum.SHA384Managed:
                    algorithmFunction = new System.Security.Cryptography.SHA384Managed();
                    break;
                case ServiceProviderEnum.SHA512Managed:
                    algorithmFunction = new System.Security.Cryptography.SHA512Managed();
                    break;
                default:
                    algorithmFunction = new System.Security.Cryptography.SHA1Managed();
                    break;
            }
            byte[] hash = algorithmFunction.ComputeHash(
                System.Text.Encoding.ASCII.GetBytes(plainText));

            return Convert.ToBase64String(hash, 0, hash.Length);
        }

        //check if we have enrolled fingerprints
        public bool CheckForEnrolledFingerprints()
        {
            //for backward compatibility
            FingerprintManagerCompat fingerprintManager = FingerprintManagerCompat.From(Xamarin.Forms.Forms.Context);

            //if we have a fingerprint reader and it has at least one enrolled fingerprint, return true
            return fingerprintManager.IsHardwareDetected && fingerprintManager.HasEnrolledFingerprints;
        }

        /// <summary>
        /// When fingerprint permission is not granted, this does nothing and neither callback is
        /// called. Each call replaces the stored cancellation signal, so CancelGetFingerprint
        /// reaches only the latest prompt.
        /// </summary>
        public void GetFingerprint(Delegate successCallback, Delegate failCallback)
        {
            //check if we have permission
            if (ContextCompat.CheckSelfPermission(Xamarin.Forms.Forms.Context,
                    Android.Manifest.Permission.UseFingerprint) == Permission.Granted)
            {
                FingerprintManagerCompat fingerprintManager =
                    FingerprintManagerCompat.From(Xamarin.Forms.Forms.Context);
                CryptoObjectHelper cryptoObjectHelper = new CryptoObjectHelper();
                //initialise the cancellationsignal which will be used to cancel the fingerprint prompt
                fingerprintCancellationSignal = new CancellationSignal();
                FingerprintCallbackHelper fingerprintCallback = new FingerprintCallbackHelper(successCallback, failCallback);

                //Run this on a background thread, when we return true/false our services will be called with a result
                // which will allow us to either display an error or login to the app
                fingerprintManager.Authenticate(cryptoObjectHelper.BuildCryptoObject(), 0, fingerprintCancellationSignal, fingerprintCallback, null);
            }
        }


        /// <summary>
        /// The signal is only created in GetFingerprint after the permission check passes, so
        /// calling this first throws a NullReferenceException.
        /// </summary>
        public void CancelGetFingerprint()
        {
            fingerprintCancellationSignal.Cancel();
        }
    }
}
