/*
 * Pins server certificates for a fixed set of host names and leaves all other hosts to the
 * platform's standard checks. For a listed host, the last certificate in the built chain must
 * match a pinned SHA-256 of its SubjectPublicKeyInfo or of the whole certificate. Matches are
 * remembered by SHA-1 thumbprint, so later checks skip the hashing. On a failure, the subject,
 * issuer, serial number, thumbprint and public key of every chain certificate are logged before
 * the certificate is rejected.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Security.Cryptography;
using System.Text;
using Org.BouncyCastle.X509;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Library.Http
{
    public class PinPublicKeyService : IPinPublicKeyService
    {
        private HashSet<string> _domainsToVerify;
        private HashSet<string> _hashedSPKIs;
        private HashSet<string> _sha256Thumbprints;
        /// <summary>
        /// Starts empty and is filled at runtime with the thumbprints of certificates that already
        /// passed a pin check.
        /// </summary>
        private HashSet<string> _sha1Thumbprints;
        private readonly ILog _log;

        public PinPublicKeyService(ILog log)
        {
            _log = log;
            _sha1Thumbprints = new HashSet<string>();

            _domainsToVerify = new HashSet<string>
            {
                "portal.site-a.example",
                "tracker.site-b.example",
                "hub.site-c.example",
                "staging.site-d.example",
                "core-staging.site-d.example",
                "live.site-d.example",
                "core-live.site-d.example",
                "crew.site-c.example"
            };

            _hashedSPKIs = new HashSet<string>
            {
                "fbe3018031f9586bcbf41727e417b7d1c45c2f47f93be372a17b96b50757d5a2",
                "7f4296fc5b6a4e3b35d3c369623e364ab1af381d8fa7121533c9d6c633ea2461",
                "36abc32656acfc645c61b71613c4bf21c787f5cabbee48348d58597803d7abc9",
                "f7ecded5c66047d28ed6466b543c40e0743abe81d109254dcf845d4c2c7853c5",
                "2b071c59a0a0ae76b0eadb2bad23bad4580b69c3601b630c2eaf0613afa83f92",
                "15f14ac45c9c7da233d3479164e8137fe35ee0f38ae858183f08410ea82ac4b4"
            };

            _sha256Thumbprints = new HashSet<string>
            {
                "c3846bf24b9e93ca64274c0ec67c1ecc5e024ffcacd2d74019350e81fe546ae4",
                "45140b3247eb9cc8c5b4f0d7b53091f73292089e6e5a63e2749dd3aca9198eda",
            };
        }

        public bool PinPublicKey(HttpRequestMessage requestMessage, X509Certificate2 certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            // Authority keeps a non-default port, so "host:8443" does not match a listed bare host
            // name and falls through to the standard check.
            string domain = requestMessage.RequestUri.Authority.ToLower();
            if (_domainsToVerify.Contains(domain))
            {
                // Pinning only narrows acceptance: a listed host with any policy error is refused
                // before any hash is checked.
                if (sslPolicyErrors != SslPolicyErrors.None)
                {
                    return false;
                }

                // The chain runs from the server certificate towards the root, so the last element
                // is the end furthest from the server.
                X509ChainElement chainElement = chain.ChainElements[chain.ChainElements.Count - 1];
                X509Certificate2 cert = chainElement.Certificate;

                if (_sha1Thumbprints.Contains(cert.Thumbprint))
                {
                    return true;
                }

                var overrideCert = new Org.BouncyCastle.X509.X509Certificate(cert.RawData);
                var spki = overrideCert.CertificateStructure.SubjectPublicKeyInfo;
                // SPKI pinning hashes only the public key structure, so it still matches after a
                // certificate is reissued with the same key.
                string certificateHash = GetSha256Hash(spki.GetEncoded());

                if (_hashedSPKIs.Contains(certificateHash.ToLower()))
                {
                    _sha1Thumbprints.Add(cert.Thumbprint);
                    return true;
                }

                string sha256Hash = GetSha256Hash(cert.RawData);
                if (_sha256Thumbprints.Contains(sha256Hash.ToLower()))
                {
                    _sha1Thumbprints.Add(cert.Thumbprint);
                    return true;
                }

                // Keys follow the pattern Cert{i}{Field}, for example Cert0Subject for the first
                // chain element, giving five entries per element.
                var data = new Dictionary<string, object>();
                for ( int i = 0; i < chain.ChainElements.Count; ++i )
                {
                    string certIndex = $"Cert{i}";
                    var certToAdd = chain.ChainElements[i].Certificate;
                    data.Add(certIndex + "Subject", certToAdd.Subject);
                    data.Add(certIndex + "Issuer", certToAdd.Issuer);
                    data.Add(certIndex + "SerialNumber", certToAdd.SerialNumber);
                    data.Add(certIndex + "Thumbprint", certToAdd.Thumbprint);
                    data.Add(certIndex + "PublicKey", certToAdd.GetPublicKeyString());
                }

                _log.AddData("certificateValidation", data).Error($"Certificate validation failed for Uri {requestMessage.RequestUri}");
                return false;
            }

            return sslPolicyErrors == SslPolicyErrors.None;
        }

        /// <summary>
        /// Returns lowercase hex with two digits per byte, so a SHA-256 yields 64 characters that
        /// compare directly with the pinned sets.
        /// </summary>
        private static string GetSha256Hash(byte[] bytes)
        {
            var stringBuilder = new StringBuilder();
            using (SHA256 sha = SHA256.Create())
            {
                var byteArray = sha.ComputeHash(bytes);
                foreach (byte b in byteArray)
                {
                    stringBuilder.Append(b.ToString("x2"));
                }
            }
            return stringBuilder.ToString();
        }
    }
}
