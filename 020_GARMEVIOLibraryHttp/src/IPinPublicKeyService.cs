/*
 * Contract for a server-certificate check whose signature matches HttpClientHandler's custom
 * validation callback; returning true accepts the connection.
 */
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

namespace GARMEVIO.Library.Http
{
    public interface IPinPublicKeyService
    {
        bool PinPublicKey(HttpRequestMessage requestMessage, X509Certificate2 certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors);
    }
}
