/*
 * Accepts a server certificate only when the platform's standard checks reported no policy errors,
 * and adds no pinning of its own.
 */
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

namespace GARMEVIO.Library.Http
{
    public class NoValidationPinPublicKeyService : IPinPublicKeyService
    {
        public bool PinPublicKey(HttpRequestMessage requestMessage, X509Certificate2 certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }
    }
}
