/*
 * Hashes text through the platform's ISystemFunctions service, always asking for SHA512Managed;
 * the enum is the type of that provider choice.
 */
using Xamarin.Forms;
using TelteNex.Interfaces;


namespace TelteNex.Helper_Classes
{
    public static class Cryptography
    {
        public enum ServiceProviderEnum
        {
            SHA1Managed,
            SHA256Managed,
            SHA384Managed,
            SHA512Managed,
            MD5CryptoServiceProvider,
        }

        public static string HashEncrypt(string plainText)
        {
            return DependencyService.Get<ISystemFunctions>().HashEncrypt(plainText, ServiceProviderEnum.SHA512Managed);
        }
    }
}
