using Android.Support.V4.Hardware.Fingerprint;

namespace DorriTec.Droid.Helper_Classes
{
    /// <summary>
    /// Builds the crypto object a fingerprint prompt is tied to; the device keeps its key.
    /// </summary>
    public class CryptoObjectHelper
    {
        public FingerprintManagerCompat.CryptoObject BuildCryptoObject()
        {
            return new FingerprintManagerCompat.CryptoObject();
        }
    }
}
