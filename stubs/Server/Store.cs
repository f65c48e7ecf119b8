// Stand-in for the company's server's database, for trying and testing the app: data.json held in
// memory as one JObject. Change or read it only inside lock (store.Lock).
using Newtonsoft.Json.Linq;

namespace TelteNex.Server;

public class Store
{
    /// <summary>Guards Data; every request runs inside it.</summary>
    public readonly object Lock = new object();

    /// <summary>
    /// The data: data.json's lists (Users, Clients, Developments, Transactions, Charges,
    /// ProposedWorks, Votes, PaymentTransactions, Jobs, News, PropertyManagers, Documents) and
    /// settings (RequiredAppVersion, Company, APISettings, SystemSettings, ...), and what the server
    /// kept from the app: UserActions, SentMails (UserID, To, Code), Votes, PaymentTransactions
    /// (with PaymentInfo).
    /// </summary>
    public JObject Data { get; }

    public Store(string path) { Data = JObject.Parse(File.ReadAllText(path)); }

    /// <summary>data.json beside the program, else in the current folder or stubs/Server below it.</summary>
    public static string DefaultPath() =>
        new[] { AppContext.BaseDirectory, ".", "stubs/Server" }.Select(d => Path.Combine(d, "data.json")).FirstOrDefault(File.Exists)
        ?? Path.Combine(AppContext.BaseDirectory, "data.json");

    /// <summary>The named list, made empty if data.json has none.</summary>
    public JArray List(string name) => (JArray)(Data[name] ??= new JArray());

    public IEnumerable<JObject> Records(string name) => List(name).OfType<JObject>();

    /// <summary>The record of the list whose field equals value (ids compared ignoring case), or null.</summary>
    public JObject Find(string list, string field, string value) => Records(list).FirstOrDefault(r => Same(r[field], value));

    /// <summary>As Find, but an unknown id is answered 404.</summary>
    public JObject Get(string list, string field, string value) =>
        Find(list, field, value) ?? throw new HttpError(404, $"no {list} record with {field} {value}");

    /// <summary>Two ids or names alike, ignoring case; null is like nothing.</summary>
    public static bool Same(JToken a, JToken b) => (string)a is string s && string.Equals(s, (string)b, StringComparison.OrdinalIgnoreCase);
}
