/*
 * Sends requests through one HttpClient whose handler checks server certificates with the given
 * pin service and presents the given client certificate. Each method overwrites the request's
 * method before sending, so whatever method the caller set is replaced.
 */
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;

namespace GARMEVIO.Library.Http
{
    public class StaticHttpClient : IHttpClient
    {
        public HttpClient _httpClient;

        public StaticHttpClient(IPinPublicKeyService pinPublicKeyService, X509Certificate2 clientCertificate)
        {
            // This callback alone decides whether a server certificate is accepted; returning
            // false fails the request.
            var handler = new HttpClientHandler
            {
                ServerCertificateCustomValidationCallback = pinPublicKeyService.PinPublicKey
            };
            handler.ClientCertificates.Add(clientCertificate);

            _httpClient = new HttpClient(handler);
        }

        public Task<HttpResponseMessage> Get(HttpRequestMessage httpRequestMessage)
        {
            httpRequestMessage.Method = HttpMethod.Get;
            // HttpClient sends a request message only once, so each call needs a fresh message.
            return _httpClient.SendAsync(httpRequestMessage);
        }

        public Task<HttpResponseMessage> Patch(HttpRequestMessage httpRequestMessage)
        {
            httpRequestMessage.Method = new HttpMethod("PATCH");
            return _httpClient.SendAsync(httpRequestMessage);
        }

        public Task<HttpResponseMessage> Post(HttpRequestMessage httpRequestMessage)
        {
            httpRequestMessage.Method = HttpMethod.Post;
            return _httpClient.SendAsync(httpRequestMessage);
        }
    }
}
