/*
 * Reports a user action to the server without making the caller wait, and only after a ping
 * succeeds.
 */
using System;
using System.Threading.Tasks;
using TelteNex;
using TelteNex.Models;
using TelteNex;

namespace TelteNex.Global_Classes
{
    public static class UserLogging
    {
        public static async void LogUserAction(GlobalEnums.WebLogType logType, Guid? clientID = null, string description = "")
        {
            var pingResult = await Task.Run(() => RPMAPI.PingStatus);
            try
            {                
                // The logging call is started on its own task and is not awaited. A null clientID
                // becomes an empty string through Nullable's ToString.
                if (pingResult)
                    Task.Run(() => RPMAPI.Session.Security.LogUserAction(AppSession.UserID.ToString(), logType.ToString(), GlobalEnums.WebLogSource.App.ToString(), clientID.ToString(), description, AppSession.ImpersonationSession));
                
            }
            catch (Exception e)
            { }
        }
    }
}
