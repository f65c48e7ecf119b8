/*
 * Builds authenticated HTTP clients and checks that the server can be reached. GetLocalAPIUrl asks
 * the global API at AppSession.APIurl for the company's details and stores its endpoint in
 * AppSession.SystemSettings.LocalAPIUrl. Session then uses that URL as the base URI for a new
 * client; while the URL is still null, Session starts the lookup and returns null. PingStatus
 * opens a Session, reads the server's required app version and compares it with
 * AppSession.AppVersion, showing an alert on each path that returns false.
 */
using System;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using TelteNex;
using TelteNex.ContractorAPI;
using TelteNex.ContractorAPI.Models;
using TelteNex.Helper_Classes;
using Xamarin.Forms;

namespace TelteNex.Models
{
    public static class RPMAPI
    {        
        /// <summary>
        /// LocalAPIurl is only filled in once the returned task completes, and a failed request
        /// leaves both URLs as they were.
        /// </summary>
        public static async Task GetLocalAPIUrl()
        {
            ContractorAPIClient globalAPI = new ContractorAPIClient();            
            // The Uri constructor runs before the try, so AppSession.APIurl must already hold an
            // absolute URL, or the exception reaches the caller.
            globalAPI.BaseUri = new Uri(AppSession.APIurl);

            // Uses Basic authentication with the base64 of the text UserID:APIKey, the same header
            // Session builds for the local API.
            globalAPI.HttpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Portable.Text.Encoding.ASCII.GetBytes(AppSession.UserID+":"+AppSession.APIKey)));

            try
            {
                var contractorResponse = await Task.Run(() => globalAPI.PMCompany.GetCompanyDetailsWithHttpMessagesAsync(AppSession.CompanyID.ToString()));
                // LocalAPIUrl takes the endpoint as returned, even when it is null, while APPurl
                // is only replaced when a web front address comes back.
                AppSession.SystemSettings.LocalAPIUrl = contractorResponse.Body.EndPointAddress;

                if (contractorResponse.Body.WebFrontAddress != null)
                    AppSession.APPurl = contractorResponse.Body.WebFrontAddress;

            }
            catch (Exception ex)
            {
            }          
            // Reached whether the request succeeded or failed, because the catch swallows every
            // exception.
            globalAPI.Dispose();
        }


        
        public static bool PingStatus
        {
            get
            {
                // Makes at most two attempts, each with a session of its own. An exception in the
                // first waits for AppSession.GetLocalAPIUrl before retrying.
                for (int n = 0; n < 2; n++)
                {
                    using (SYRELINRestAPI _Session = Session)
                    {
                        try
                        {
                            bool OutOfDate = false;
                            var compatibilityVersion = _Session.Security.GetAppAPICompatibilityVersion();

                            // An empty version shows the alert but still falls through to return
                            // true.
                            if (string.IsNullOrEmpty(compatibilityVersion))
                            {
                                Application.Current.MainPage.DisplayAlert("The server is not configured", "We are experiencing technical issues with the application server.", "OK");
                                
                            }
                            else
                            {
                                // Both versions need at least three dot-separated integers; fewer
                                // parts or a non-number throws, which the catch treats like a
                                // failed connection. App 2.3.1 against 2.4.0 is out of date
                                // because 3 < 4. App 2.4.0 against 2.3.9 is current, because a
                                // higher sub version ends the comparison.
                                string[] appVersion = AppSession.AppVersion.Split('.');
                                string[] serverRequiredVersion = compatibilityVersion.Split('.');
                                int mainVersion = int.Parse(appVersion[0]);
                                int mainReqVersion = int.Parse(serverRequiredVersion[0]);
                                int subVersion = int.Parse(appVersion[1]);
                                int subReqVersion = int.Parse(serverRequiredVersion[1]);
                                int buildVersion = int.Parse(appVersion[2]);
                                int buildReqVersion = int.Parse(serverRequiredVersion[2]);

                                if (mainVersion < mainReqVersion)
                                    OutOfDate = true;
                                else if (mainVersion == mainReqVersion && subVersion < subReqVersion)
                                    OutOfDate = true;
                                else if (mainVersion == mainReqVersion && subVersion == subReqVersion && buildVersion < buildReqVersion)
                                    OutOfDate = true;


                                if (OutOfDate == true)
                                {
                                    Device.BeginInvokeOnMainThread(() =>Application.Current.MainPage.DisplayAlert("This App is out of date", "Your version of the App is now out of date. Please update to the latest version to continue.", "OK"));
                                    // An out-of-date result ends the ping at once, with no retry
                                    // and no offline alert.
                                    return false;
                                }
                            }
                            
                            return true;
                        }
                        catch (Exception e)
                        {
                            // Only the retry waits for the new address; after the last attempt the
                            // lookup carries on alone.
                            var lookup = Task.Run(() => AppSession.GetLocalAPIUrl());
                            if (n == 0)
                                lookup.Wait();
                        }
                    }
                }

                // Reached after both attempts threw.
                Device.BeginInvokeOnMainThread(() => Application.Current.MainPage.DisplayAlert("Connection Offline", "Server is Offline. Please try again later.", "OK"));

                return false;
            }
        }
        
        public static SYRELINRestAPI Session
        {
            get
            {
                SYRELINRestAPI _Session = new SYRELINRestAPI();

                string url = AppSession.SystemSettings.LocalAPIUrl;
                // GetLocalAPIUrl is not awaited, so this call returns null at once. PingStatus
                // then throws on the null session inside its try and moves to its retry.
                if (url == null)
                {
                    GetLocalAPIUrl();
                    _Session.Dispose();
                    return null;
                }


                _Session.BaseUri = new Uri(url);
                _Session.HttpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Portable.Text.Encoding.ASCII.GetBytes(AppSession.UserID+":"+AppSession.APIKey)));

                return _Session;
            }
        }
    }
}
