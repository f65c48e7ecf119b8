/*
 * Contract for device operations: closing the app, local credentials, data files, hashing,
 * fingerprint prompts and version lookup.
 */
using static TelteNex.Helper_Classes.Cryptography;
using System;

namespace TelteNex.Interfaces
{
    public interface ISystemFunctions
    {
        void CloseApp();
        bool CreateLocalCredentials(Credentials credentials);
        bool RemoveLocalCredentials();
        Credentials CheckLocalCredentials(bool loadCredentials);
        string WriteDataFile(byte[] data, string fileName);
        string CheckFileExists(string fileName);
        void OpenFile(string filePath);
        /// <summary>
        /// ServiceProviderEnum comes from Cryptography via the using static directive.
        /// </summary>
        string HashEncrypt(string plainText, ServiceProviderEnum serviceProvider);

        /// <summary>
        /// Both callbacks are plain Delegate, so their signatures are not compiler-checked.
        /// </summary>
        void GetFingerprint(Delegate successCallback, Delegate failCallback);
        bool CheckForEnrolledFingerprints();
        void CancelGetFingerprint();
        string GetVersionNumber();
    }
}
