using TelteNex;
using Microsoft.Rest;
using Newtonsoft.Json;
using System;
using System.Net.Http;

namespace TelteNex
{
    /// <summary>
    /// Contract for the service client, grouping each area of the service behind a get-only
    /// operations property so callers reach every call through one object. It extends IDisposable,
    /// so whoever creates the client owns it and should dispose of it when finished; the operation
    /// groups are exposed only through this client, so they should not be used after it is
    /// disposed. BaseUri is the only settable member, letting the service address change at run
    /// time, while Credentials are read-only and can only be supplied by the implementation.
    /// Serialization and deserialization settings are exposed separately, so outgoing and incoming
    /// JSON can be configured differently.
    /// </summary>
    public interface IRPMRestAPI : IDisposable
    {
        /// <summary>
        /// The base URI of the service.
        /// </summary>
        System.Uri BaseUri { get; set; }

        /// <summary>
        /// Gets the JSON serialization settings.
        /// </summary>
        JsonSerializerSettings SerializationSettings { get; }

        /// <summary>
        /// Gets the JSON deserialization settings.
        /// </summary>
        JsonSerializerSettings DeserializationSettings { get; }

        /// <summary>
        /// Gets Service client credentials.
        /// </summary>
        ServiceClientCredentials Credentials { get; }

        /// <summary>
        /// Gets an instance of IAccounting.
        /// </summary>
        IAccounting Accounting { get; }

        /// <summary>
        /// Gets an instance of IAPIClient.
        /// </summary>
        IAPIClient APIClient { get; }

        /// <summary>
        /// Gets an instance of IBudgets.
        /// </summary>
        IBudgets Budgets { get; }

        /// <summary>
        /// Gets an instance of IDevelopment.
        /// </summary>
        IDevelopment Development { get; }

        /// <summary>
        /// Gets an instance of IDocument.
        /// </summary>
        IDocument Document { get; }

        /// <summary>
        /// Gets an instance of IEstimates.
        /// </summary>
        IEstimates Estimates { get; }

        /// <summary>
        /// Gets an instance of IInspct.
        /// </summary>
        IInspct Inspct { get; }

        /// <summary>
        /// Gets an instance of IJobComments.
        /// </summary>
        IJobComments JobComments { get; }

        /// <summary>
        /// Gets an instance of IJobs.
        /// </summary>
        IJobs Jobs { get; }

        /// <summary>
        /// Gets an instance of IMemo.
        /// </summary>
        IMemo Memo { get; }

        /// <summary>
        /// Gets an instance of INotifications.
        /// </summary>
        INotifications Notifications { get; }

        /// <summary>
        /// Gets an instance of IProperty.
        /// </summary>
        IProperty Property { get; }

        /// <summary>
        /// Gets an instance of IProposedWorks.
        /// </summary>
        IProposedWorks ProposedWorks { get; }

        /// <summary>
        /// Gets an instance of IPurchaseLedger.
        /// </summary>
        IPurchaseLedger PurchaseLedger { get; }

        /// <summary>
        /// Gets an instance of IQueries.
        /// </summary>
        IQueries Queries { get; }

        /// <summary>
        /// Gets an instance of IRPMHelperApp.
        /// </summary>
        IRPMHelperApp SYRELINHelperApp { get; }

        /// <summary>
        /// Gets an instance of ISecurity.
        /// </summary>
        ISecurity Security { get; }

        /// <summary>
        /// Gets an instance of ISettings.
        /// </summary>
        ISettings Settings { get; }

        /// <summary>
        /// Gets an instance of IStaticInfoOperations.
        /// </summary>
        IStaticInfoOperations StaticInfoOperations { get; }

        /// <summary>
        /// Gets an instance of IValues.
        /// </summary>
        IValues Values { get; }
    }
}
