/*
 * Identity provider URL and issuer, with the certificate held as an X509Certificate2 rather than
 * raw bytes.
 */
using System.Security.Cryptography.X509Certificates;

namespace GARMEVIO.Users.Contracts.Sso.Saml2
{
    public class Saml2DomainClaimIdentity
    {
        public string ProviderSamlUrl { get; set; }
        public string ProviderIssuer { get; set; }
        public X509Certificate2  ProviderX509Cert { get; set; }
    }
}
