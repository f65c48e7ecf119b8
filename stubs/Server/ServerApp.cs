// Stand-in for the company's server (the company directory and the TelteNex API), for trying and
// testing the app: ASP.NET Core on http://127.0.0.1:5180 (--urls changes it), data loaded from
// data.json (--data PATH changes it) and kept in memory. Route: api/{Group}/{Operation}; simple
// parameters in the query string, a model as the JSON body of a POST; the answer is JSON.
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TelteNex.Server;

public class ServerApp
{
    public static void Main(string[] args) => Build(args).Run();

    /// <summary>Builds the server; the Store singleton holds its data (app.Services.GetRequiredService&lt;Store&gt;()).</summary>
    public static WebApplication Build(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        if (string.IsNullOrEmpty(builder.Configuration["urls"]))
            builder.WebHost.UseUrls("http://127.0.0.1:5180");
        builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
        var store = new Store(builder.Configuration["data"] ?? Store.DefaultPath());
        builder.Services.AddSingleton(store);
        var app = builder.Build();
        app.MapMethods("/api/{group}/{operation}", new[] { "GET", "POST" },
            (HttpContext ctx, string group, string operation) => Handle(ctx, store, group + "/" + operation));
        app.MapGet("/pay/{code}", (string code) => PaymentPage(store, code));
        return app;
    }

    static async Task Handle(HttpContext ctx, Store store, string route)
    {
        string answer;
        try
        {
            if (!Routes.Map.TryGetValue(route, out var operation)) throw new HttpError(404, "no operation " + route);
            JToken body = null;
            if (HttpMethods.IsPost(ctx.Request.Method))
            {
                var text = await new StreamReader(ctx.Request.Body).ReadToEndAsync();
                if (!string.IsNullOrWhiteSpace(text)) body = JToken.Parse(text);
            }
            var call = new Call(ctx.Request, store, body);
            lock (store.Lock)
            {
                var result = operation(call);
                answer = result == null ? null : (result as JToken ?? JToken.FromObject(result)).ToString(Formatting.None);
            }
        }
        catch (HttpError e) { ctx.Response.StatusCode = e.Status; await ctx.Response.WriteAsync(e.Message); return; }
        catch (JsonException e) { ctx.Response.StatusCode = 400; await ctx.Response.WriteAsync(e.Message); return; }
        if (answer == null) return; // a null answer: 200 with an empty body
        ctx.Response.ContentType = "application/json; charset=utf-8";
        await ctx.Response.WriteAsync(answer);
    }

    // The payment gateway's card payment page, as a plain stand-in: it shows the transaction and
    // that it is not paid; nothing here takes a card or marks it paid.
    static IResult PaymentPage(Store store, string code)
    {
        JObject t, client;
        lock (store.Lock)
        {
            t = store.Find("PaymentTransactions", "VendorTxCode", code);
            if (t == null) return Results.NotFound();
            client = store.Find("Clients", "ClientID", (string)t["ClientID"]);
        }
        decimal amount = (decimal?)t["Amount"] ?? 0, donation = (decimal?)t["DonationAmount"] ?? 0;
        string H(object o) => WebUtility.HtmlEncode(Convert.ToString(o, System.Globalization.CultureInfo.InvariantCulture));
        var html = "<!DOCTYPE html><html><head><title>Card payment</title></head><body>"
            + "<h1>Card payment</h1><p>Payment gateway stand-in: no card is taken here.</p>"
            + $"<p>Reference: {H(code)}</p><p>Account: {H(client?["AccountNumber"])}</p>"
            + $"<p>Amount: {H(amount.ToString("0.00"))}</p><p>Donation: {H(donation.ToString("0.00"))}</p>"
            + $"<p>Total: {H((amount + donation).ToString("0.00"))}</p>"
            + "<p id=\"status\">Status: not paid</p></body></html>";
        return Results.Content(html, "text/html; charset=utf-8");
    }
}

/// <summary>A status that is not a success, with its message as the body.</summary>
public class HttpError : Exception
{
    public int Status { get; }
    public HttpError(int status, string message) : base(message) { Status = status; }
}

/// <summary>One request: its query parameters (names case-insensitive), its JSON body, the data.</summary>
public class Call
{
    readonly HttpRequest request;
    public Store Store { get; }
    public JObject Data => Store.Data;
    public JToken Body { get; }
    /// <summary>This server's own base address, scheme://host:port/ .</summary>
    public string Base => $"{request.Scheme}://{request.Host}/";

    public Call(HttpRequest request, Store store, JToken body) { this.request = request; Store = store; Body = body; }

    public string S(string name) { var v = request.Query[name]; return v.Count == 0 ? null : v[0]; }
    public string Need(string name) => string.IsNullOrEmpty(S(name)) ? throw new HttpError(400, "missing " + name) : S(name);
    public bool Bool(string name) => bool.TryParse(S(name), out var b) && b;
    public int Int(string name) => int.TryParse(S(name), out var i) ? i : 0;
    /// <summary>A password hash (Base64); a '+' sent unescaped arrives as a space.</summary>
    public string Hash(string name) => S(name)?.Replace(' ', '+');
}
