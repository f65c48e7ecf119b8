using Microsoft.Rest;
using Newtonsoft.Json;
using System;

namespace TelteNex.ContractorAPI
{
    /// <summary>
    /// Contract for the company directory's service client: one get-only property for each
    /// operation group, with BaseUri the only settable member.
    /// </summary>
    public interface IContractorAPIClient : IDisposable
    {
        /// <summary>
        /// The base URI of the service.
        /// </summary>
        Uri BaseUri { get; set; }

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
        /// Gets an instance of IDirectDebit.
        /// </summary>
        IDirectDebit DirectDebit { get; }

        /// <summary>
        /// Gets an instance of IPMCompany.
        /// </summary>
        IPMCompany PMCompany { get; }

        /// <summary>
        /// Gets an instance of ISecurity.
        /// </summary>
        ISecurity Security { get; }

        /// <summary>
        /// Gets an instance of IUserAccount.
        /// </summary>
        IUserAccount UserAccount { get; }

        /// <summary>
        /// Gets an instance of IValues.
        /// </summary>
        IValues Values { get; }
    }
}
