// Stand-in for the company's server's API, for trying and testing the app: statements, charges,
// invoice and document PDFs, payments, jobs and proposed works. Every answer is computed from the
// Store's data and what the app sent.
using System.Globalization;
using Newtonsoft.Json.Linq;

namespace TelteNex.Server;

public static partial class Routes
{
    static void Accounting()
    {
        Add("Accounting/GetTransactionSummaryList", c => new JArray(Statement(c, Client(c))));
        Add("Accounting/GetPLChargeList", c =>
        {
            var invoice = c.Store.Get("Transactions", "gPLCTFID", c.Need("clientTransactionFileID"));
            return new JArray(Charges(c, invoice).Select(ch => { var o = Pick(ch, ChargeFields); o["ShareAmount"] = ShareAmount(ch); return o; }));
        });
        Add("Document/GetClientInvoicePDF", c =>
        {
            var no = c.Need("invoiceNumber").Trim();
            var invoice = c.Store.Records("Transactions").FirstOrDefault(t => (string)t["InvoiceNo"] == no)
                ?? throw new HttpError(404, "no invoice " + no);
            var x = c.Store.Get("Clients", "ClientID", (string)invoice["ClientID"]);
            var lines = new List<string>
            {
                (string)c.Data["Company"]["Name"], "Invoice " + no, "Date: " + D(invoice["TransactionDate"]),
                $"Account: {x["AccountNumber"]}  {x["ClientName"]}", $"Property: {x["PropertyAddress"]}, {x["PropertyPostCode"]}", "",
            };
            lines.AddRange(Charges(c, invoice).Select(ch =>
                $"{D(ch["ChargeDate"])}  {ch["Description"]}  {ch["Share"]} of {M(Money(ch["FullAmount"]))} = {M(ShareAmount(ch))}"));
            lines.AddRange(new[] { "", "Total: " + M(InvoiceAmount(c, invoice)) });
            return Convert.ToBase64String(Pdf.Write(lines));
        });
        Add("Accounting/GetPLInvoiceScans", c =>
        {
            var ch = c.Store.Get("Charges", "PLChargeID", c.Need("chargeFileID"));
            if (string.IsNullOrEmpty((string)ch["PLInvoiceNo"])) throw new HttpError(404, "this charge has no supplier invoice");
            return Convert.ToBase64String(Pdf.Write(new[]
            {
                "Supplier invoice " + ch["PLInvoiceNo"], "Supplier: " + ch["Supplier"], "Date: " + D(ch["ChargeDate"]), "",
                $"{ch["BudgetHeading"]}: {ch["Description"]}  {M(Money(ch["FullAmount"]))}", "", "Total: " + M(Money(ch["FullAmount"])),
            }));
        });
        Add("Accounting/GetClientPaymentSummary", c =>
        {
            var x = Client(c);
            return new JObject
            {
                ["ClientID"] = x["ClientID"], ["ClientAccountNumber"] = x["AccountNumber"], ["FirstName"] = x["FirstName"], ["Surname"] = x["Surname"],
                ["Address1"] = x["Address"], ["City"] = x["City"], ["PostCode"] = x["PostCode"], ["Telephone"] = x["PhoneNumber"],
                ["Email"] = x["Email"], ["BalanceAmount"] = Balance(c, x),
            };
        });
        Add("Accounting/GetCharityDonationAmount", c => (double?)c.Data["CharityDonationAmount"]);
        Add("Accounting/SaveOnlineTransaction", c =>
        {
            var t = (c.Body as JObject)?.DeepClone() as JObject ?? throw new HttpError(400, "no transaction sent");
            var x = c.Store.Get("Clients", "ClientID", (string)t["ClientID"]);
            if (Money(t["Amount"]) <= 0) throw new HttpError(400, "the amount must be above zero");
            if (!string.IsNullOrEmpty((string)t["ProposedWorkID"])) c.Store.Get("ProposedWorks", "ProposedWorkID", (string)t["ProposedWorkID"]);
            var list = c.Store.List("PaymentTransactions");
            int id = list.Select(p => (int?)p["PaymentTransactionID"] ?? 0).DefaultIfEmpty(0).Max() + 1;
            var code = $"TNX{id:D6}{Guid.NewGuid():N}"[..17].ToUpperInvariant();
            t["PaymentTransactionID"] = id;
            t["VendorTxCode"] = code;
            t["DateInitialised"] = DateTime.UtcNow;
            t["Authorised"] = false; // only the payment gateway could authorise it, and nothing here does
            t["RedirectUrl"] = c.Base + "pay/" + code;
            list.Add(t);
            Console.WriteLine($"[payment] {code}: {x["AccountNumber"]} amount {M(Money(t["Amount"]))} donation {M(Money(t["DonationAmount"]))} work {t["ProposedWorkID"]}");
            return t;
        });
        Add("Accounting/SaveOnlinePaymentTransactionInfo", c =>
        {
            var info = c.Body as JObject ?? throw new HttpError(400, "no payment info sent");
            c.Store.Get("PaymentTransactions", "VendorTxCode", (string)info["VendorTxCode"])["PaymentInfo"] = info.DeepClone();
            return true;
        });
        Add("Document/GetDocuments", c =>
        {
            var x = Client(c);
            var before = ParseDate(c.S("fromDate")) ?? DateTime.MaxValue;
            int size = (int?)c.Data["DocumentChunkSize"] ?? 20, chunk = Math.Max(1, c.Int("chunkNumber"));
            return new JArray(ClientScoped(c, "Documents", x, true).Where(d => (DateTime)d["CreatedDate"] < before)
                .OrderByDescending(d => (DateTime)d["CreatedDate"]).Skip((chunk - 1) * size).Take(size)
                .Select(d => { var o = Pick(d, DocumentFields); o["ClientID"] = x["ClientID"]; return o; }));
        });
        Add("Document/ExportDocument", c =>
        {
            var d = c.Store.Get("Documents", "DocumentID", c.Need("documentID"));
            var lines = new List<string> { (string)c.Data["Company"]["Name"], (string)d["Description"], "Type: " + d["DocumentType"], "Date: " + D(d["CreatedDate"]), "" };
            lines.AddRange(Rows(d, "Lines").Select(l => (string)l));
            return Convert.ToBase64String(Pdf.Write(lines));
        });
        Add("Jobs/GetJobsByClientID", c =>
        {
            var x = Client(c);
            bool all = c.Bool("allJobs");
            return new JArray(ClientScoped(c, "Jobs", x, false).Where(j => all || !Flag(j, "Completed"))
                .OrderByDescending(j => (DateTime)j["CreatedDate"]).Select(j => Pick(j, JobFields)));
        });
    }

    static readonly string[] ChargeFields = { "TransactionInvoiceID", "PLChargeID", "ChargeDate", "BudgetHeading", "Description", "PLInvoiceNo", "FullAmount", "Share" };
    static readonly string[] DocumentFields = { "DocumentID", "CreatedDate", "DocumentType", "Description" };
    static readonly string[] JobFields = { "JobNumber", "TaskNumber", "CreatedDate", "Description", "StatusCode", "StatusDescription", "PLAccountName", "PriorityDescription", "OrderNo" };

    static void Works()
    {
        Add("ProposedWorks/GetClientProposedWorks", c =>
        {
            var x = Client(c);
            var user = User(c, "userID");
            bool archive = c.Bool("showArchive");
            return new JArray(c.Store.Records("ProposedWorks")
                .Where(w => Store.Same(w["DevelopmentID"], x["DevelopmentID"]) && (archive || !Flag(w, "Archived")))
                .Select(w => Work(c, w, x, user)));
        });
        Add("ProposedWorks/VoteProposedWork", c =>
        {
            var x = Client(c);
            var work = c.Store.Get("ProposedWorks", "ProposedWorkID", c.Need("proposedWorkID"));
            var user = User(c, "userID");
            if (!bool.TryParse(c.Need("vote"), out var vote)) throw new HttpError(400, "vote must be true or false");
            if (!Store.Same(work["DevelopmentID"], x["DevelopmentID"]) || Flag(work, "ReadOnly"))
                throw new HttpError(409, "this client cannot vote on this work");
            var votes = c.Store.List("Votes");
            foreach (var old in votes.OfType<JObject>().Where(v => IsVote(v, work, x)).ToList()) old.Remove();
            votes.Add(new JObject { ["ProposedWorkID"] = work["ProposedWorkID"], ["ClientID"] = x["ClientID"], ["WebUserID"] = user["UserID"], ["Vote"] = vote, ["Date"] = DateTime.UtcNow });
            return true;
        });
    }

    static bool IsVote(JObject v, JObject work, JObject x) =>
        Store.Same(v["ProposedWorkID"], work["ProposedWorkID"]) && Store.Same(v["ClientID"], x["ClientID"]);

    /// <summary>A proposed work as the client sees it: its share, what is due and outstanding, the votes.</summary>
    static JObject Work(Call c, JObject w, JObject x, JObject user)
    {
        string id = (string)w["ProposedWorkID"];
        var (num, den) = Share((string)x["Share"]);
        decimal due = Math.Round(Money(w["TargetAmount"]) * num / den, 2);
        var paid = c.Store.Records("PaymentTransactions").Where(p => Flag(p, "Authorised") && Store.Same(p["ProposedWorkID"], id)).ToList();
        var votes = c.Store.Records("Votes").Where(v => Store.Same(v["ProposedWorkID"], id)).ToList();
        int properties = c.Store.List("Clients").Count(k => Store.Same(k["DevelopmentID"], w["DevelopmentID"]));
        int votesFor = votes.Count(v => Flag(v, "Vote"));
        var o = Pick(w, "ProposedWorkID", "ProposedWorkNo", "CreatedDate", "Name", "Description", "Status", "ProposedWorkType", "LiveDate", "TargetAmount", "CancellationDate");
        o["ClientID"] = x["ClientID"];
        o["WebUserID"] = user["UserID"];
        o["WebUserName"] = user["UserName"];
        o["WebUserEmail"] = user["EmailAddress"];
        o["AchievedAmount"] = paid.Sum(p => Money(p["Amount"]));
        o["PercentageClientShare"] = Math.Round(100m * num / den, 4);
        o["NumeratorClientShare"] = num;
        o["DenominatorClientShare"] = den;
        o["AmountDue"] = due;
        o["AmountOutstanding"] = Math.Max(0, due - paid.Where(p => Store.Same(p["ClientID"], x["ClientID"])).Sum(p => Money(p["Amount"])));
        o["AllowPayments"] = Flag(w, "AllowPayments");
        o["ReadOnly"] = Flag(w, "ReadOnly");
        o["VotingFor"] = votesFor;
        o["VotingAgainst"] = votes.Count - votesFor;
        o["VotingProperties"] = properties;
        o["TotalVoteReceived"] = votes.Count;
        o["VotesReceived"] = properties == 0 ? 0 : Math.Round(100.0 * votes.Count / properties, 2);
        o["Vote"] = votes.FirstOrDefault(v => IsVote(v, w, x))?["Vote"];
        return o;
    }

    /// <summary>The client's transactions in date order, each with the running balance.</summary>
    static List<JObject> Statement(Call c, JObject x)
    {
        decimal balance = 0;
        return c.Store.Records("Transactions").Where(t => Store.Same(t["ClientID"], x["ClientID"]))
            .OrderBy(t => (DateTime?)t["TransactionDate"]).Select(t =>
            {
                bool invoice = IsInvoice(t);
                decimal amount = invoice ? InvoiceAmount(c, t) : Money(t["Amount"]);
                balance += amount;
                return new JObject
                {
                    ["gPLCTFID"] = t["gPLCTFID"], ["TransactionDate"] = t["TransactionDate"], ["Description"] = t["Description"],
                    ["InvoiceNo"] = t["InvoiceNo"], ["TransactionType"] = t["TransactionType"], ["Amount"] = amount, ["Balance"] = balance,
                    ["ShowBreakdown"] = invoice,
                };
            }).ToList();
    }

    static decimal Balance(Call c, JObject x) => Statement(c, x).Sum(t => (decimal)t["Amount"]);
    static bool IsInvoice(JObject t) => (int?)t["InvoiceNo"] > 0;
    static IEnumerable<JObject> Invoices(Call c, JObject x) =>
        c.Store.Records("Transactions").Where(t => IsInvoice(t) && Store.Same(t["ClientID"], x["ClientID"]));
    static IEnumerable<JObject> Charges(Call c, JObject invoice) =>
        c.Store.Records("Charges").Where(ch => Store.Same(ch["TransactionInvoiceID"], invoice["gPLCTFID"]));
    /// <summary>An invoice's amount: the sum of its charges' share amounts.</summary>
    static decimal InvoiceAmount(Call c, JObject invoice) => Charges(c, invoice).Sum(ShareAmount);
    static decimal ShareAmount(JObject ch) { var (n, d) = Share((string)ch["Share"]); return Math.Round(Money(ch["FullAmount"]) * n / d, 2); }

    /// <summary>"1/24" → (1, 24); no share → (1, 1).</summary>
    static (int, int) Share(string s)
    {
        var parts = (s ?? "1/1").Split('/');
        return (int.Parse(parts[0], CultureInfo.InvariantCulture), parts.Length > 1 ? int.Parse(parts[1], CultureInfo.InvariantCulture) : 1);
    }

    static decimal Money(JToken t) => t == null || t.Type == JTokenType.Null ? 0 : Math.Round((decimal)t, 2);
    static string M(decimal d) => d.ToString("0.00", CultureInfo.InvariantCulture);
    static string D(JToken t) => t == null || t.Type == JTokenType.Null ? "" : ((DateTime)t).ToString("dd MMM yyyy", CultureInfo.InvariantCulture);

    /// <summary>The app sends fromDate as DateTime.ToString() in its own culture.</summary>
    static DateTime? ParseDate(string s)
    {
        if (string.IsNullOrWhiteSpace(s)) return null;
        if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d)) return d;
        if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
        if (DateTime.TryParseExact(s, new[] { "dd/MM/yyyy HH:mm:ss", "d/M/yyyy H:mm:ss", "dd/MM/yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
        return null;
    }
}
