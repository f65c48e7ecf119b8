using Microsoft.Rest;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using TelteNex.Operations;

namespace TelteNex
{
    /// <summary>
    /// Service client for the company's API, built by RPMAPI.Session.
    /// </summary>
    public class SYRELINRestAPI : ServiceClient<SYRELINRestAPI>, IRPMRestAPI
    {
        /// <summary>
        /// The base URI of the service.
        /// </summary>
        public System.Uri BaseUri { get; set; }

        /// <summary>
        /// Gets or sets json serialization settings.
        /// </summary>
        public JsonSerializerSettings SerializationSettings { get; private set; }

        /// <summary>
        /// Gets or sets json deserialization settings.
        /// </summary>
        public JsonSerializerSettings DeserializationSettings { get; private set; }

        /// <summary>
        /// Subscription credentials which uniquely identify client subscription.
        /// </summary>
        public ServiceClientCredentials Credentials { get; private set; }

        /// <summary>
        /// Gets the Accounting operations.
        /// </summary>
        public virtual IAccounting Accounting { get; private set; }

        /// <summary>
        /// Gets the APIClient operations.
        /// </summary>
        public virtual IAPIClient APIClient { get; private set; }

        /// <summary>
        /// Gets the Budgets operations.
        /// </summary>
        public virtual IBudgets Budgets { get; private set; }

        /// <summary>
        /// Gets the Development operations.
        /// </summary>
        public virtual IDevelopment Development { get; private set; }

        /// <summary>
        /// Gets the Document operations.
        /// </summary>
        public virtual IDocument Document { get; private set; }

        /// <summary>
        /// Gets the Estimates operations.
        /// </summary>
        public virtual IEstimates Estimates { get; private set; }

        /// <summary>
        /// Gets the Inspct operations.
        /// </summary>
        public virtual IInspct Inspct { get; private set; }

        /// <summary>
        /// Gets the JobComments operations.
        /// </summary>
        public virtual IJobComments JobComments { get; private set; }

        /// <summary>
        /// Gets the Jobs operations.
        /// </summary>
        public virtual IJobs Jobs { get; private set; }

        /// <summary>
        /// Gets the Memo operations.
        /// </summary>
        public virtual IMemo Memo { get; private set; }

        /// <summary>
        /// Gets the Notifications operations.
        /// </summary>
        public virtual INotifications Notifications { get; private set; }

        /// <summary>
        /// Gets the Property operations.
        /// </summary>
        public virtual IProperty Property { get; private set; }

        /// <summary>
        /// Gets the ProposedWorks operations.
        /// </summary>
        public virtual IProposedWorks ProposedWorks { get; private set; }

        /// <summary>
        /// Gets the PurchaseLedger operations.
        /// </summary>
        public virtual IPurchaseLedger PurchaseLedger { get; private set; }

        /// <summary>
        /// Gets the Queries operations.
        /// </summary>
        public virtual IQueries Queries { get; private set; }

        /// <summary>
        /// Gets the SYRELINHelperApp operations.
        /// </summary>
        public virtual IRPMHelperApp SYRELINHelperApp { get; private set; }

        /// <summary>
        /// Gets the Security operations.
        /// </summary>
        public virtual ISecurity Security { get; private set; }

        /// <summary>
        /// Gets the Settings operations.
        /// </summary>
        public virtual ISettings Settings { get; private set; }

        /// <summary>
        /// Gets the StaticInfoOperations operations.
        /// </summary>
        public virtual IStaticInfoOperations StaticInfoOperations { get; private set; }

        /// <summary>
        /// Gets the Values operations.
        /// </summary>
        public virtual IValues Values { get; private set; }

        /// <summary>
        /// Initializes a new instance of the SYRELINRestAPI class.
        /// </summary>
        /// <param name='handlers'>
        /// Optional. The delegating handlers to add to the http client pipeline.
        /// </param>
        public SYRELINRestAPI(params DelegatingHandler[] handlers) : base(handlers)
        {
            this.Initialize();
        }

        /// <summary>
        /// Sends one operation of this client's groups by the shared route convention.
        /// </summary>
        internal Task<HttpOperationResponse<T>> SendAsync<T>(HttpMethod method, string route, object body, IDictionary<string, object> query, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return RestRoute.SendAsync<T>(this.HttpClient, this.BaseUri, this.SerializationSettings, this.DeserializationSettings, method, route, body, query, customHeaders, cancellationToken);
        }

        /// <summary>
        /// Initializes the client and application properties
        /// </summary>
        private void Initialize()
        {
            this.Accounting = new Accounting(this);
            this.APIClient = new APIClient(this);
            this.Budgets = new Budgets(this);
            this.Development = new Development(this);
            this.Document = new Document(this);
            this.Estimates = new Estimates(this);
            this.Inspct = new Inspct(this);
            this.JobComments = new JobComments(this);
            this.Jobs = new Jobs(this);
            this.Memo = new Memo(this);
            this.Notifications = new Notifications(this);
            this.Property = new Property(this);
            this.ProposedWorks = new ProposedWorks(this);
            this.PurchaseLedger = new PurchaseLedger(this);
            this.Queries = new Queries(this);
            this.SYRELINHelperApp = new SYRELINHelperApp(this);
            this.Security = new Security(this);
            this.Settings = new Settings(this);
            this.StaticInfoOperations = new StaticInfoOperations(this);
            this.Values = new Values(this);
            this.BaseUri = new System.Uri("https://localhost/SYRELINRestAPI");
            this.SerializationSettings = new JsonSerializerSettings
            {
                Formatting = Newtonsoft.Json.Formatting.Indented,
                DateFormatHandling = Newtonsoft.Json.DateFormatHandling.IsoDateFormat,
                DateTimeZoneHandling = Newtonsoft.Json.DateTimeZoneHandling.Utc,
                NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore,
                ReferenceLoopHandling = Newtonsoft.Json.ReferenceLoopHandling.Serialize,
                ContractResolver = new Microsoft.Rest.Serialization.ReadOnlyJsonContractResolver(),
                Converters = new List<JsonConverter> { new Microsoft.Rest.Serialization.Iso8601TimeSpanConverter() }
            };
            this.DeserializationSettings = new JsonSerializerSettings
            {
                DateFormatHandling = Newtonsoft.Json.DateFormatHandling.IsoDateFormat,
                DateTimeZoneHandling = Newtonsoft.Json.DateTimeZoneHandling.Utc,
                NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore,
                ReferenceLoopHandling = Newtonsoft.Json.ReferenceLoopHandling.Serialize,
                ContractResolver = new Microsoft.Rest.Serialization.ReadOnlyJsonContractResolver(),
                Converters = new List<JsonConverter> { new Microsoft.Rest.Serialization.Iso8601TimeSpanConverter() }
            };
        }
    }
}
