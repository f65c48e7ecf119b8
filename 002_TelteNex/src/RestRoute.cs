using Microsoft.Rest;
using Microsoft.Rest.Serialization;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace TelteNex
{
    /// <summary>
    /// The route convention both service clients share: operation X of group G is api/G/X below
    /// the client's BaseUri, simple parameters go in the query string, a model parameter is the
    /// JSON body of a POST, and a status that is not a success throws HttpOperationException.
    /// </summary>
    internal static class RestRoute
    {
        /// <summary>
        /// Sends one operation and reads its body into T.
        /// </summary>
        internal static async Task<HttpOperationResponse<T>> SendAsync<T>(HttpClient httpClient, Uri baseUri, JsonSerializerSettings serializationSettings, JsonSerializerSettings deserializationSettings, HttpMethod method, string route, object body, IDictionary<string, object> query, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            var url = new StringBuilder(baseUri.AbsoluteUri.TrimEnd('/') + "/" + route);
            char separator = '?';
            foreach (var parameter in (query ?? new Dictionary<string, object>()).Where(p => p.Value != null))
            {
                // Values other than strings are written as JSON writes them, without the quotes.
                string value = parameter.Value as string ?? SafeJsonConvert.SerializeObject(parameter.Value, serializationSettings).Trim('"');
                url.Append(separator).Append(Uri.EscapeDataString(parameter.Key)).Append('=').Append(Uri.EscapeDataString(value));
                separator = '&';
            }

            var request = new HttpRequestMessage(method, url.ToString());
            if (method == HttpMethod.Post)
            {
                request.Content = new StringContent(SafeJsonConvert.SerializeObject(body, serializationSettings), Encoding.UTF8, "application/json");
            }
            if (customHeaders != null)
            {
                foreach (var header in customHeaders)
                {
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
            }

            HttpResponseMessage response = await httpClient.SendAsync(request, cancellationToken).ConfigureAwait(false);
            string content = response.Content == null ? null : await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            if (!response.IsSuccessStatusCode)
            {
                throw new HttpOperationException(string.Format("Operation returned an invalid status code '{0}'", response.StatusCode))
                {
                    Request = new HttpRequestMessageWrapper(request, null),
                    Response = new HttpResponseMessageWrapper(response, content)
                };
            }

            return new HttpOperationResponse<T>
            {
                Request = request,
                Response = response,
                Body = string.IsNullOrEmpty(content) ? default(T) : SafeJsonConvert.DeserializeObject<T>(content, deserializationSettings)
            };
        }
    }
}
