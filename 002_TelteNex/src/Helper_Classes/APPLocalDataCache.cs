/*
 * Keeps the app's SystemSettings in an XML file named Settings.Config, inside a local-storage
 * folder named from AppSession.CompanyName plus " DataFolder". GetSystemSettings reads and
 * deserializes that file into AppSession.SystemSettings and then rewrites it; when reading fails,
 * it falls back to a new SystemSettings. SaveSystemSettings serializes whatever
 * AppSession.SystemSettings holds at that moment. CreatePDFFile decodes base64 text and passes the
 * bytes to the platform ISystemFunctions service under a cleaned file name.
 */
using Xamarin.Forms;
using TelteNex;
using TelteNex.Interfaces;
using TelteNex.Models;
using PCLStorage;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using static TelteNex.ViewModels.SystemSettingsModel;
using System;
using System.Threading.Tasks;
using System.Text.RegularExpressions;


namespace TelteNex.Helper_Classes
{
    public static class AppLocalDataCache
    {
      
        /// <summary>
        /// Because this method is async void, callers cannot await it, so AppSession.SystemSettings
        /// may still hold its earlier value right after the call returns.
        /// </summary>
        public static async void GetSystemSettings()
        {            
            try
            {
                var folder = await FileSystem.Current.LocalStorage.CreateFolderAsync(AppSession.CompanyName + " DataFolder", CreationCollisionOption.OpenIfExists);
                // OpenIfExists creates an empty file on first run. Deserializing empty text
                // throws, which sends the first run down the catch branch to the defaults.
                var file = await folder.CreateFileAsync("Settings.Config", CreationCollisionOption.OpenIfExists);
                var Settingsxml = await file.ReadAllTextAsync();
                AppSession.SystemSettings = ReadSystemSettingsXML(Settingsxml);
                // Loading runs the setters, which saved the settings object being replaced.
                SaveSystemSettings();
            }
            catch (Exception e)
            {
                AppSession.SystemSettings = new SystemSettings();
                SaveSystemSettings();
            }
        }

        //Create file in local store
        public static async Task<string> CreatePDFFile(string pdfByte , string fileName)
        {
            try
            {
                byte[] pdfBytes = Convert.FromBase64String(pdfByte);
                // Invalid base64 (FormatException) or a null name (Regex.Replace throws
                // ArgumentNullException) ends in the catch, which returns null.
                fileName = RemoveSpecialCharacters(fileName);
                return DependencyService.Get<ISystemFunctions>().WriteDataFile(pdfBytes, fileName + ".pdf");
            }
            catch (Exception e)
            {
                return null;
            }
        }

        public static string RemoveSpecialCharacters(string str)
        {
            // Removes every run of characters other than ASCII letters, digits, underscore and
            // dot, spaces included, so "Invoice 12/03 #5" becomes "Invoice12035".
            return Regex.Replace(str, "[^a-zA-Z0-9_.]+", "", RegexOptions.Singleline);
        }

        public static async void SaveSystemSettings()
        {
            var folder = await FileSystem.Current.LocalStorage.CreateFolderAsync(AppSession.CompanyName + " DataFolder", CreationCollisionOption.OpenIfExists);
            var file = await folder.CreateFileAsync("Settings.Config", CreationCollisionOption.OpenIfExists);
            var settingsXml = WriteSystemSettingsXML();
            await file.WriteAllTextAsync(settingsXml);
        }

        public static string WriteSystemSettingsXML()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(SystemSettings));

            using (StringWriter stringWriter = new StringWriter())
            {
                using (XmlWriter xmlWriter = XmlWriter.Create(stringWriter))
                {
                    serializer.Serialize(xmlWriter, AppSession.SystemSettings);
                    return stringWriter.ToString();
                }
            }
        }

        public static SystemSettings ReadSystemSettingsXML(string XMLstring)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(SystemSettings));

            // With DTDs prohibited, XML containing a DOCTYPE makes deserialization throw instead
            // of being read, and GetSystemSettings then catches it and uses the defaults.
            using (TextReader reader = new StringReader(XMLstring))
            using (XmlReader xmlReader = XmlReader.Create(reader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit }))
            {
                return (SystemSettings)serializer.Deserialize(xmlReader);
            }
        }
    }
}
