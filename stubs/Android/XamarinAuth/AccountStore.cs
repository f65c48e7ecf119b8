// Stands in for Xamarin.Auth's Account and AccountStore (Android): saved logins, kept in
// StandIn.Folder/accounts.json so they outlive a restart.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Android.App;
using Android.Content;

namespace Xamarin.Auth
{
    public class Account
    {
        public string Username { get; set; }
        public Dictionary<string, string> Properties { get; set; } = new Dictionary<string, string>();
    }

    public class AccountStore
    {
        private static readonly object gate = new object();

        private static string FilePath => Path.Combine(StandIn.Folder, "accounts.json");

        public static AccountStore Create(Context context)
        {
            return new AccountStore();
        }

        public void Save(Account account, string serviceId)
        {
            lock (gate)
            {
                Dictionary<string, List<Account>> services = Load();
                if (!services.TryGetValue(serviceId, out List<Account> accounts))
                    services[serviceId] = accounts = new List<Account>();
                accounts.RemoveAll(saved => saved.Username == account.Username);
                accounts.Add(account);
                Write(services);
            }
        }

        public IEnumerable<Account> FindAccountsForService(string serviceId)
        {
            lock (gate)
            {
                return Load().TryGetValue(serviceId, out List<Account> accounts) ? accounts : new List<Account>();
            }
        }

        public void Delete(Account account, string serviceId)
        {
            lock (gate)
            {
                Dictionary<string, List<Account>> services = Load();
                if (services.TryGetValue(serviceId, out List<Account> accounts))
                {
                    accounts.RemoveAll(saved => saved.Username == account.Username);
                    Write(services);
                }
            }
        }

        private static Dictionary<string, List<Account>> Load()
        {
            return File.Exists(FilePath)
                ? JsonSerializer.Deserialize<Dictionary<string, List<Account>>>(File.ReadAllText(FilePath))
                : new Dictionary<string, List<Account>>();
        }

        private static void Write(Dictionary<string, List<Account>> services)
        {
            Directory.CreateDirectory(StandIn.Folder);
            // Accounts are kept as plain JSON, unlike Xamarin.Auth on Android, which keeps them in
            // an encrypted keystore among the app's private files.
            File.WriteAllText(FilePath, JsonSerializer.Serialize(services));
        }
    }
}
