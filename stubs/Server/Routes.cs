// Stand-in for the company's server's API, for trying and testing the app: the company directory,
// security (sign-in, registration, e-mail verification, passwords, impersonation, account settings,
// the action log), settings, properties, clients, developments, managers and notifications.
// Every answer is computed from the Store's data and what the app sent.
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TelteNex.Server;

public static partial class Routes
{
    /// <summary>Operation "Group/Operation" → its handler; a null result is answered with an empty body.</summary>
    public static readonly Dictionary<string, Func<Call, object>> Map = new(StringComparer.OrdinalIgnoreCase);

    static Routes()
    {
        Directory();
        Security();
        Properties();
        Accounting();
        Works();
    }

    static void Add(string route, Func<Call, object> handler) => Map[route] = handler;

    static void Directory()
    {
        Add("PMCompany/GetCompanyDetails", c =>
        {
            var company = (JObject)c.Data["Company"];
            if (!Store.Same(company["CompanyID"], c.Need("companyID"))) throw new HttpError(404, "no company " + c.S("companyID"));
            var answer = (JObject)company.DeepClone();
            answer["EndPointAddress"] = c.Base; // the directory and the API are this one server
            return answer;
        });
        Add("Settings/GetAPISetting", c => Setting(c, "APISettings"));
        Add("Settings/GetSystemSetting", c => Setting(c, "SystemSettings"));
    }

    static string Setting(Call c, string group)
    {
        var name = c.Need("settingName");
        return (string)(((JObject)c.Data[group])?.GetValue(name, StringComparison.OrdinalIgnoreCase) ?? throw new HttpError(404, "no setting " + name));
    }

    /// <summary>The account settings the app shows and changes (AccountSettingsSummary), kept in the user's record.</summary>
    static readonly string[] SettingFields = { "EmailAddress", "PhoneNumber", "EmailInvoices", "EmailDocuments" };

    static void Security()
    {
        Add("Security/GetAppAPICompatibilityVersion", c => (string)c.Data["RequiredAppVersion"]);
        Add("Security/ValidateUserForApplication", c =>
        {
            var user = UserByName(c, c.S("userName"));
            return PasswordOk(user, c.Hash("password")) && Rows(user, "Applications").Any(a => Store.Same(a, c.S("apiApplicationID")));
        });
        Add("Security/ValidateUser", c => PasswordOk(UserByName(c, c.S("userName")), c.Hash("password")));
        Add("Security/GetUserDetails", c =>
        {
            var user = UserByName(c, c.S("userName"));
            if (!PasswordOk(user, c.Hash("password"))) throw new HttpError(404, "no user with that name and password");
            return new JObject { ["UserID"] = user["UserID"], ["APIKey"] = user["APIKey"], ["DisplayName"] = user["DisplayName"], ["Selected"] = false };
        });
        Add("Security/CreateUser", c =>
        {
            var name = c.Need("userName").Trim();
            var hash = c.Hash("password") ?? throw new HttpError(400, "missing password");
            if (UserByName(c, name) != null) throw new HttpError(409, "the user name " + name + " is taken");
            var client = ClientByAccount(c, c.S("accountNo"));
            var id = Guid.NewGuid().ToString();
            c.Store.List("Users").Add(new JObject
            {
                ["UserID"] = id, ["UserName"] = name, ["Password"] = hash, ["APIKey"] = Guid.NewGuid().ToString(),
                ["DisplayName"] = c.S("surname") ?? name, ["EmailAddress"] = c.S("email"), ["PhoneNumber"] = c.S("phoneNumber"),
                ["EmailInvoices"] = false, ["EmailDocuments"] = false, ["EmailVerified"] = false, ["VerificationEmailSent"] = false,
                ["PasswordChangeRequired"] = false, ["Staff"] = false,
                ["Applications"] = new JArray(c.Store.List("Applications").Select(a => a["APIApplicationID"])),
                ["Links"] = client == null ? new JArray() : new JArray(new JObject { ["ClientID"] = client["ClientID"], ["Authorised"] = false }),
            });
            Console.WriteLine($"[user] created {name} ({id}), linked to {client?["AccountNumber"] ?? "no account"}");
            return id;
        });
        Add("Security/UserPasswordChangeRequired", c => Flag(User(c, "webUserID"), "PasswordChangeRequired"));
        Add("Security/IsWebUserEmailVerified", c => Flag(User(c, "webUserID"), "EmailVerified"));
        Add("Security/IsVerificationEmailSent", c => Flag(User(c, "webUserID"), "VerificationEmailSent"));
        Add("Security/ValidateImpersonator", c => Flag(UserByName(c, c.S("userName")) ?? throw new HttpError(404, "no user " + c.S("userName")), "Staff"));
        Add("Security/SendWebUserEmailAddressVerificationEmail", c =>
        {
            var user = User(c, "webUserID");
            var to = c.Need("emailAddress").Trim();
            var code = Random.Shared.Next(100000, 1000000).ToString(CultureInfo.InvariantCulture);
            user["EmailAddress"] = to;
            user["VerificationCode"] = code;
            user["VerificationEmailSent"] = true;
            c.Store.List("SentMails").Add(new JObject { ["UserID"] = user["UserID"], ["To"] = to, ["Code"] = code, ["Sent"] = DateTime.UtcNow });
            // No mail server can be had: the mail is printed.
            Console.WriteLine($"[mail] To: {to} | Subject: Verify your e-mail address | Your verification code is {code}");
            return true;
        });
        Add("Security/CompleteWebUserEmailVerification", c =>
        {
            var user = User(c, "webUserID");
            var code = (string)user["VerificationCode"];
            if (code == null || code != c.S("verificationCode")?.Trim()) return false;
            user["EmailVerified"] = true;
            user.Remove("VerificationCode");
            return true;
        });
        Add("Security/ChangeUserPassword", c =>
        {
            var user = User(c, "userID");
            if (!PasswordOk(user, c.Hash("oldPassword")) || string.IsNullOrEmpty(c.Hash("newPassword"))) return false;
            user["Password"] = c.Hash("newPassword");
            user["PasswordChangeRequired"] = false;
            return true;
        });
        Add("Security/RetreiveImpersonation", c =>
        {
            var client = ClientByAccount(c, c.Need("accountNumber"));
            var user = client == null ? null : c.Store.Records("Users")
                .FirstOrDefault(u => Rows(u, "Links").Any(l => Store.Same(l["ClientID"], client["ClientID"])));
            return user == null ? null : new JObject { ["Username"] = user["UserName"], ["Password"] = user["Password"], ["UserID"] = user["UserID"] };
        });
        Add("Security/GetWebUserAccountSettings", c => Pick(User(c, "userID"), SettingFields));
        Add("Security/UpdateWebUserSettings", c =>
        {
            var user = User(c, "userID");
            var settings = c.Body as JObject ?? throw new HttpError(400, "no settings sent");
            foreach (var field in SettingFields)
                if (settings.GetValue(field, StringComparison.OrdinalIgnoreCase) is JToken value) user[field] = value.DeepClone();
            return null;
        });
        Add("Security/LogUserAction", c =>
        {
            var entry = new JObject
            {
                ["WebUserID"] = c.S("webUserID"), ["LogType"] = c.S("logType"), ["LogSource"] = c.S("logSource"), ["ClientID"] = c.S("clientID"),
                ["Description"] = c.S("description"), ["IsImpersonator"] = c.Bool("isImpersonator"), ["Date"] = DateTime.UtcNow,
            };
            c.Store.List("UserActions").Add(entry);
            Console.WriteLine("[log] " + entry.ToString(Formatting.None));
            return null;
        });
    }

    static void Properties()
    {
        Add("Property/GetPropertyListWithBalanceForApplication", c => new JArray(Rows(User(c, "userID"), "Links").Select(link =>
        {
            var x = c.Store.Get("Clients", "ClientID", (string)link["ClientID"]);
            return new JObject
            {
                ["BalanceSummary"] = new JObject { ["BalanceAmount"] = Balance(c, x), ["FloatAmount"] = 0 },
                ["ClientID"] = x["ClientID"], ["ClientAccountNo"] = x["AccountNumber"], ["ClientName"] = x["ClientName"],
                ["ClientAddress"] = x["Address"], ["ClientPostCode"] = x["PostCode"], ["PropertyAddress"] = x["PropertyAddress"],
                ["PropertyPostCode"] = x["PropertyPostCode"], ["EntryDate"] = x["EntryDate"], ["Authorised"] = (bool?)link["Authorised"] == true,
                ["BlockID"] = x["BlockID"], ["PropertyID"] = x["PropertyID"],
            };
        })));
        Add("Property/AddProperty", c =>
        {
            var user = User(c, "userID");
            var x = ClientByAccount(c, c.S("clientAccountNo"));
            if (x == null || PostCode((string)x["PropertyPostCode"]) != PostCode(c.S("postcode"))) return false;
            var links = (JArray)(user["Links"] ??= new JArray());
            if (!links.Any(l => Store.Same(l["ClientID"], x["ClientID"])))
                links.Add(new JObject { ["ClientID"] = x["ClientID"], ["Authorised"] = false }); // the property manager authorises it
            return true;
        });
        Add("APIClient/GetClient", c =>
        {
            var x = Client(c);
            var answer = Pick(x, "ClientID", "AccountNumber", "ClientName", "Address", "PostCode", "Email", "PhoneNumber", "PropertyID", "DevelopmentID", "EntryDate");
            answer["Balance"] = Balance(c, x);
            return answer;
        });
        Add("Development/GetDevelopmentSummaryByID", c =>
            Pick(c.Store.Get("Developments", "DevelopmentID", c.Need("developmentID")), "DevelopmentID", "DevelopmentNumber", "DevelopmentName"));
        Add("Development/GetDevNewsPostsWithBlock", c =>
        {
            var dev = c.Store.Get("Developments", "DevelopmentID", c.Need("devID"));
            return new JArray(Scoped(c, "News", (string)dev["DevelopmentID"], c.S("blockID"), c.S("propertyID"), null)
                .OrderByDescending(n => (DateTime)n["CreatedDate"]));
        });
        Add("StaticInfoOperations/GetPMInfo", c =>
        {
            var x = Client(c);
            return new JArray(c.Store.Records("PropertyManagers").Where(m => Store.Same(m["DevelopmentID"], x["DevelopmentID"]))
                .Select(m => Pick(m, "PMJobTitle", "PMName", "PMPhone", "PMEmail", "PMPicture")));
        });
        Add("Notifications/PingNotifications", c => new JArray((c.Body as JArray ?? throw new HttpError(400, "no list sent")).OfType<JObject>().Select(n =>
        {
            var x = c.Store.Get("Clients", "ClientID", (string)n["ClientID"]);
            var news = Newer(c.Store.List("News"), ClientScoped(c, "News", x, false), "DevelopmentNewsID", "CreatedDate", (string)n["LatestDevNews"]);
            var invoices = Newer(c.Store.List("Transactions"), Invoices(c, x), "gPLCTFID", "TransactionDate", (string)n["LatestInvoice"]);
            return new JObject
            {
                ["ClientID"] = x["ClientID"], ["NoNewDevNews"] = news.count, ["NoNewInvoices"] = invoices.count,
                ["LatestDevNews"] = news.latest, ["LatestInvoice"] = invoices.latest,
            };
        })));
    }

    /// <summary>
    /// How many of items are newer (by date, then by place in data) than the record the app saw
    /// last, and the newest one's id (Guid.Empty when there are none). An empty id (the app has
    /// seen nothing yet) counts nothing; Guid.Empty (there were none when it last asked) counts all.
    /// </summary>
    static (int count, string latest) Newer(JArray all, IEnumerable<JObject> items, string idField, string dateField, string seen)
    {
        (DateTime, int) Key(JObject r) => ((DateTime?)r[dateField] ?? default, all.IndexOf(r));
        var list = items.OrderBy(Key).ToList();
        var latest = (string)list.LastOrDefault()?[idField] ?? Guid.Empty.ToString();
        if (string.IsNullOrWhiteSpace(seen)) return (0, latest);
        if (Guid.TryParse(seen, out var g) && g == Guid.Empty) return (list.Count, latest);
        var mark = all.OfType<JObject>().FirstOrDefault(r => Store.Same(r[idField], seen));
        return (mark == null ? 0 : list.Count(r => Key(r).CompareTo(Key(mark)) > 0), latest);
    }

    // Helpers shared by the routes.

    static IEnumerable<JToken> Rows(JObject record, string field) => record[field] as JArray ?? new JArray();
    static bool Flag(JObject record, string field) => (bool?)record[field] == true;
    static JObject Pick(JObject record, params string[] fields) => new JObject(fields.Select(f => new JProperty(f, record[f])));
    static JObject User(Call c, string parameter) => c.Store.Get("Users", "UserID", c.Need(parameter));
    static JObject UserByName(Call c, string name) =>
        c.Store.Records("Users").FirstOrDefault(u => Store.Same(u["UserName"], name?.Trim()));
    static bool PasswordOk(JObject user, string hash) => user != null && !string.IsNullOrEmpty(hash) && (string)user["Password"] == hash;
    static JObject Client(Call c, string parameter = "clientID") => c.Store.Get("Clients", "ClientID", c.Need(parameter));
    static JObject ClientByAccount(Call c, string accountNo) => c.Store.Find("Clients", "AccountNumber", accountNo?.Trim());
    static string PostCode(string s) => (s ?? "").Replace(" ", "").ToUpperInvariant();

    /// <summary>Records of a development that are for all of it, or for the given block, property and client.</summary>
    static IEnumerable<JObject> Scoped(Call c, string list, string dev, string block, string property, string client) =>
        c.Store.List(list).OfType<JObject>().Where(r => Store.Same(r["DevelopmentID"], dev)
            && For(r, "BlockID", block) && For(r, "PropertyID", property) && For(r, "ClientID", client));
    static bool For(JObject r, string field, string value) => string.IsNullOrEmpty((string)r[field]) || Store.Same(r[field], value);
    static IEnumerable<JObject> ClientScoped(Call c, string list, JObject x, bool withClient) =>
        Scoped(c, list, (string)x["DevelopmentID"], (string)x["BlockID"], (string)x["PropertyID"], withClient ? (string)x["ClientID"] : null);
}
