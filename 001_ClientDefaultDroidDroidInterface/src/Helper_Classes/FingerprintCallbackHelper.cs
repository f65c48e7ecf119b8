using System;
using Android.Support.V4.Hardware.Fingerprint;

namespace DorriTec.Droid.Helper_Classes
{
    /// <summary>
    /// Receives the fingerprint prompt's result and calls the caller's delegates, which take no
    /// arguments: successCallback on a match, failCallback on a finger not recognised.
    /// </summary>
    public class FingerprintCallbackHelper : FingerprintManagerCompat.AuthenticationCallback
    {
        private readonly Delegate successCallback;
        private readonly Delegate failCallback;

        public FingerprintCallbackHelper(Delegate successCallback, Delegate failCallback)
        {
            this.successCallback = successCallback;
            this.failCallback = failCallback;
        }

        public override void OnAuthenticationSucceeded(FingerprintManagerCompat.AuthenticationResult result)
        {
            successCallback?.DynamicInvoke();
        }

        public override void OnAuthenticationFailed()
        {
            failCallback?.DynamicInvoke();
        }
    }
}
