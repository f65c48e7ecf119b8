using Microsoft.Rest.Serialization;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;

namespace TelteNex.ContractorAPI
{
    /// <summary>
    /// Service client to interact with SYRELIN Services.
    /// </summary>
    public class ContractorAPIClient : Microsoft.Rest.ServiceClient<ContractorAPIClient>, IContractorAPIClient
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
        public Microsoft.Rest.ServiceClientCredentials Credentials { get; private set; }
        
        /// <summary>
        /// Application Direct Debit
        /// </summary>
        public virtual IDirectDebit DirectDebit { get; private set; }

        ///<summary>
        /// Application PMCompany
        /// </summary>
        public virtual IPMCompany PMCompany { get; private set; }

        /// <summary>
        /// Application Security
        /// </summary>
        public virtual ISecurity Security { get; private set; }

        /// <summary>
        /// Application UserAccount
        /// </summary>
        public virtual IUserAccount UserAccount { get; private set; }

        /// <summary>
        /// Application Values
        /// </summary>
        public virtual IValues Values { get; private set; }
        
        /// <summary>
        /// Initializes a new instance of the ContractorAPIClient class.
        /// </summary>
        /// <param name='handlers'>
        /// Optional. The delegating handlers to add to the http client pipeline.
        /// </param>
        public ContractorAPIClient(params System.Net.Http.DelegatingHandler[] handlers) : base(handlers)
        {
            // Initialize creates the operation groups and sets a default BaseUri and the JSON
            // settings. Every other constructor chains here first, so a BaseUri or Credentials set
            // later in a constructor overrides these defaults and is never overwritten by them.
            this.Initialize();
        }

        /// <summary>
        /// Initializes a new instance of the ContractorAPIClient class.
        /// </summary>
        /// <param name='rootHandler'>
        /// Optional. The http client handler used to handle http transport.
        /// </param>
        /// <param name='handlers'>
        /// Optional. The delegating handlers to add to the http client pipeline.
        /// </param>
        protected ContractorAPIClient(System.Net.Http.HttpClientHandler rootHandler, params System.Net.Http.DelegatingHandler[] handlers) : base(rootHandler, handlers)
        {
            // Same setup as the public constructor, but the given root handler carries the HTTP
            // transport instead of the default one.
            this.Initialize();
        }

        /// <summary>
        /// Initializes a new instance of the ContractorAPIClient class.
        /// </summary>
        /// <param name='baseUri'>
        /// Optional. The base URI of the service.
        /// </param>
        /// <param name='handlers'>
        /// Optional. The delegating handlers to add to the http client pipeline.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when a required parameter is null
        /// </exception>
        protected ContractorAPIClient(System.Uri baseUri, params System.Net.Http.DelegatingHandler[] handlers) : this(handlers)
        {
            // This check runs only after Initialize has already set the localhost default.
            // Throwing here keeps a caller who passes null from silently getting that default
            // address.
            if (baseUri == null)
            {
                throw new System.ArgumentNullException("baseUri");
            }
            // This assignment must stay after the chained constructor call, or Initialize would
            // replace it with the localhost default.
            this.BaseUri = baseUri;
        }

        /// <summary>
        /// Initializes a new instance of the ContractorAPIClient class.
        /// </summary>
        /// <param name='baseUri'>
        /// Optional. The base URI of the service.
        /// </param>
        /// <param name='rootHandler'>
        /// Optional. The http client handler used to handle http transport.
        /// </param>
        /// <param name='handlers'>
        /// Optional. The delegating handlers to add to the http client pipeline.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when a required parameter is null
        /// </exception>
        protected ContractorAPIClient(System.Uri baseUri, System.Net.Http.HttpClientHandler rootHandler, params System.Net.Http.DelegatingHandler[] handlers) : this(rootHandler, handlers)
        {
            if (baseUri == null)
            {
                throw new System.ArgumentNullException("baseUri");
            }
            this.BaseUri = baseUri;
        }

        /// <summary>
        /// Initializes a new instance of the ContractorAPIClient class.
        /// </summary>
        /// <param name='credentials'>
        /// Required. Subscription credentials which uniquely identify client
        /// subscription.
        /// </param>
        /// <param name='handlers'>
        /// Optional. The delegating handlers to add to the http client pipeline.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when a required parameter is null
        /// </exception>
        public ContractorAPIClient(Microsoft.Rest.ServiceClientCredentials credentials, params System.Net.Http.DelegatingHandler[] handlers) : this(handlers)
        {
            // Credentials are required on this path. The null check runs after Initialize, so the
            // exception still comes from a fully built client.
            if (credentials == null)
            {
                throw new System.ArgumentNullException("credentials");
            }
            this.Credentials = credentials;
            if (this.Credentials != null)
            {
                // Credentials are initialised only once the operation groups, settings and handler
                // pipeline exist, so they can act on a complete client.
                this.Credentials.InitializeServiceClient(this);
            }
        }

        /// <summary>
        /// Initializes a new instance of the ContractorAPIClient class.
        /// </summary>
        /// <param name='credentials'>
        /// Required. Subscription credentials which uniquely identify client
        /// subscription.
        /// </param>
        /// <param name='rootHandler'>
        /// Optional. The http client handler used to handle http transport.
        /// </param>
        /// <param name='handlers'>
        /// Optional. The delegating handlers to add to the http client pipeline.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when a required parameter is null
        /// </exception>
        public ContractorAPIClient(Microsoft.Rest.ServiceClientCredentials credentials, System.Net.Http.HttpClientHandler rootHandler, params System.Net.Http.DelegatingHandler[] handlers)
            : this(rootHandler, handlers)
        {
            if (credentials == null)
            {
                throw new System.ArgumentNullException("credentials");
            }
            this.Credentials = credentials;
            if (this.Credentials != null)
            {
                this.Credentials.InitializeServiceClient(this);
            }
        }

        /// <summary>
        /// Initializes a new instance of the ContractorAPIClient class.
        /// </summary>
        /// <param name='baseUri'>
        /// Optional. The base URI of the service.
        /// </param>
        /// <param name='credentials'>
        /// Required. Subscription credentials which uniquely identify client
        /// subscription.
        /// </param>
        /// <param name='handlers'>
        /// Optional. The delegating handlers to add to the http client pipeline.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when a required parameter is null
        /// </exception>
        public ContractorAPIClient(System.Uri baseUri, Microsoft.Rest.ServiceClientCredentials credentials, params System.Net.Http.DelegatingHandler[] handlers)
            : this(handlers)
        {
            // Both arguments are checked before either is stored, so a failure leaves neither set.
            if (baseUri == null)
            {
                throw new System.ArgumentNullException("baseUri");
            }
            if (credentials == null)
            {
                throw new System.ArgumentNullException("credentials");
            }
            // BaseUri is set before the credentials are initialised, so they see the final address
            // rather than the localhost default.
            this.BaseUri = baseUri;
            this.Credentials = credentials;
            if (this.Credentials != null)
            {
                this.Credentials.InitializeServiceClient(this);
            }
        }

        /// <summary>
        /// Initializes a new instance of the ContractorAPIClient class.
        /// </summary>
        /// <param name='baseUri'>
        /// Optional. The base URI of the service.
        /// </param>
        /// <param name='credentials'>
        /// Required. Subscription credentials which uniquely identify client
        /// subscription.
        /// </param>
        /// <param name='rootHandler'>
        /// Optional. The http client handler used to handle http transport.
        /// </param>
        /// <param name='handlers'>
        /// Optional. The delegating handlers to add to the http client pipeline.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when a required parameter is null
        /// </exception>
        public ContractorAPIClient(System.Uri baseUri, Microsoft.Rest.ServiceClientCredentials credentials, System.Net.Http.HttpClientHandler rootHandler, params System.Net.Http.DelegatingHandler[] handlers)
            : this(rootHandler, handlers)
        {
            // Same order as the overload without a root handler: validate both, assign BaseUri,
            // then initialise the credentials.
            if (baseUri == null)
            {
                throw new System.ArgumentNullException("baseUri");
            }
            if (credentials == null)
            {
                throw new System.ArgumentNullException("credentials");
            }
            this.BaseUri = baseUri;
            this.Credentials = credentials;
            if (this.Credentials != null)
            {
                this.Credentials.InitializeServiceClient(this);
            }
        }

        /// <summary>
        /// Sends one operation of this client's groups by the shared route convention.
        /// </summary>
        internal System.Threading.Tasks.Task<Microsoft.Rest.HttpOperationResponse<T>> SendAsync<T>(HttpMethod method, string route, object body, IDictionary<string, object> query, Dictionary<string, List<string>> customHeaders, System.Threading.CancellationToken cancellationToken)
        {
            return RestRoute.SendAsync<T>(this.HttpClient, this.BaseUri, this.SerializationSettings, this.DeserializationSettings, method, route, body, query, customHeaders, cancellationToken);
        }

        /// <summary>
        /// Initializes the client and application properties
        /// </summary>
        private void Initialize()
        {
            // Each operation group receives this client, so they all share its BaseUri, HTTP
            // pipeline and JSON settings.
            this.DirectDebit = new DirectDebit(this);
            this.PMCompany = new PMCompany(this);
            this.Security = new Security(this);
            this.UserAccount = new UserAccount(this);
            this.Values = new Values(this);
            // This placeholder address is used only when no constructor supplies a base URI. Any
            // constructor that takes one assigns it after this line runs.
            this.BaseUri = new System.Uri("https://localhost/ContractorAPI");
            // Outgoing bodies are indented ISO-format JSON with dates converted to UTC. Null
            // members are omitted, so the service cannot tell an unset nullable field from one
            // that was never sent. ReadOnlyJsonContractResolver and Iso8601TimeSpanConverter come
            // from ClientRuntime, and TimeSpan values use the ISO 8601 duration form, for example
            // PT1H30M for 1.5 hours.
            this.SerializationSettings = new JsonSerializerSettings
            {
                Formatting = Newtonsoft.Json.Formatting.Indented,
                DateFormatHandling = Newtonsoft.Json.DateFormatHandling.IsoDateFormat,
                DateTimeZoneHandling = Newtonsoft.Json.DateTimeZoneHandling.Utc,
                NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore,
                ReferenceLoopHandling = Newtonsoft.Json.ReferenceLoopHandling.Serialize,
                ContractResolver = new Microsoft.Rest.Serialization.ReadOnlyJsonContractResolver(),
                Converters = new System.Collections.Generic.List<Newtonsoft.Json.JsonConverter>
                    {
                        new Microsoft.Rest.Serialization.Iso8601TimeSpanConverter()
                    }
            };
            // Reading uses the same date, null, resolver and TimeSpan rules as writing, so values
            // round-trip. Formatting is left out because it only affects output.
            this.DeserializationSettings = new Newtonsoft.Json.JsonSerializerSettings
            {
                DateFormatHandling = Newtonsoft.Json.DateFormatHandling.IsoDateFormat,
                DateTimeZoneHandling = Newtonsoft.Json.DateTimeZoneHandling.Utc,
                NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore,
                ReferenceLoopHandling = Newtonsoft.Json.ReferenceLoopHandling.Serialize,
                ContractResolver = new Microsoft.Rest.Serialization.ReadOnlyJsonContractResolver(),
                Converters = new System.Collections.Generic.List<Newtonsoft.Json.JsonConverter>
                    {
                        new Microsoft.Rest.Serialization.Iso8601TimeSpanConverter()
                    }
            };
        }
    }
}
