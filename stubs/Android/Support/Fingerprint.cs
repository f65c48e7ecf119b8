// Stands in for Android.Support.V4.Hardware.Fingerprint.FingerprintManagerCompat and
// Android.Support.V4.OS.CancellationSignal (Xamarin.Android.Support.Compat): a sensor with a finger
// enrolled that reports a match shortly after the prompt is shown (or a failed match when
// StandIn.FingerprintFails is set).
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.OS;

namespace Android.Support.V4.Hardware.Fingerprint
{
    public class FingerprintManagerCompat
    {
        public static FingerprintManagerCompat From(Context context)
        {
            return new FingerprintManagerCompat();
        }

        public bool IsHardwareDetected => true;
        public bool HasEnrolledFingerprints => true;

        /// <summary>Shows the prompt and returns; the finger is read afterwards, off this thread.</summary>
        public void Authenticate(CryptoObject crypto, int flags, CancellationSignal cancel, AuthenticationCallback callback, Handler handler)
        {
            Task.Run(async () =>
            {
                await Task.Delay(200);
                if (cancel != null && cancel.IsCanceled)
                    return;
                if (StandIn.FingerprintFails)
                    callback.OnAuthenticationFailed();
                else
                    callback.OnAuthenticationSucceeded(new AuthenticationResult(crypto));
            });
        }

        public class CryptoObject
        {
        }

        public class AuthenticationResult
        {
            public AuthenticationResult(CryptoObject cryptoObject)
            {
                CryptoObject = cryptoObject;
            }

            public CryptoObject CryptoObject { get; }
        }

        public abstract class AuthenticationCallback
        {
            public virtual void OnAuthenticationSucceeded(AuthenticationResult result)
            {
            }

            public virtual void OnAuthenticationFailed()
            {
            }
        }
    }
}

namespace Android.Support.V4.OS
{
    public class CancellationSignal
    {
        public bool IsCanceled { get; private set; }

        public void Cancel()
        {
            IsCanceled = true;
        }
    }
}
