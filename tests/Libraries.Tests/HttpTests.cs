/*
 * Covers the storage HTTP handler served on a loopback port, Basic auth header encoding and
 * decoding, and public key pinning. Each test instance gets its own temporary storage root under a
 * fresh GUID. Dispose, which xUnit calls after every test, removes that root.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using GARMEVIO.Library.Http;
using GARMEVIO.Library.Logging;
using GARMEVIO.Library.Storage;
using Xunit;

namespace Libraries.Tests
{
    public class HttpTests : IDisposable
    {
        private readonly string _root = Path.Combine(Path.GetTempPath(), "http-tests-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // Only the storage test writes under the root, so it may not exist.
            if (Directory.Exists(_root)) Directory.Delete(_root, true);
        }

        [Fact]
        public async Task StoredFilesAreServedOnLoopback()
        {
            var storage = new LocalDiskStorage(_root);
            storage.SaveText("docs/a.txt", "hello");
            // FreePort picks a port that a probe listener could bind, taken below the kernel's own
            // range.
            var url = $"http://127.0.0.1:{FreePort.Next()}/";

            // Disposing the value Run returns stops the server; the client is disposed first.
            using (new HttpStorageRunner(new Startup(new HttpStorageHandler(storage))).Run(url))
            using (var client = new HttpClient())
            {
                // The content-type query parameter sets the response's Content-Type, checked
                // below.
                var found = await client.GetAsync(url + "docs/a.txt?content-type=text/plain");
                var missing = await client.GetAsync(url + "docs/b.txt");
                // A POST to a file that is stored still gets 404, like a missing file.
                var posted = await client.PostAsync(url + "docs/a.txt", new StringContent("x"));

                Assert.Equal(HttpStatusCode.OK, found.StatusCode);
                Assert.Equal("text/plain", found.Content.Headers.ContentType.MediaType);
                Assert.Equal("hello", await found.Content.ReadAsStringAsync());
                Assert.Equal(HttpStatusCode.NotFound, missing.StatusCode);
                Assert.Equal(HttpStatusCode.NotFound, posted.StatusCode);
            }
        }

        [Fact]
        public void BasicAuthHeaderKeepsAPasswordWithAColon()
        {
            // The password holds a colon. Decoding must split "anna:se:cret" at the first colon
            // only, to give the user "anna" and the password "se:cret".
            var header = "Basic " + new BasicAuth().Encode("anna", "se:cret");

            var auth = BasicAuth.DecodeHeader(header);

            Assert.Equal("anna", auth.UserName);
            Assert.Equal("se:cret", auth.Password);
            // A header with any scheme other than Basic decodes to null.
            Assert.Null(BasicAuth.DecodeHeader("Bearer abc"));
        }

        [Fact]
        public void PinnedDomainRefusesAnUnknownKeyEvenWithoutPolicyErrors()
        {
            // A self-signed certificate made for this test; its key is pinned nowhere.
            var cert = new X509Certificate2(Convert.FromBase64String("MIICFjCCAX+gAwIBAgIULjTp01Q99F4ENsAZ3B/s/5J7DLUwDQYJKoZIhvcNAQELBQAwHTEbMBkGA1UEAwwSaHViLnNpdGUtYy5leGFtcGxlMB4XDTI2MTIxNTAzMjc1OFoXDTM2MTIxMjAzMjc1OFowHTEbMBkGA1UEAwwSaHViLnNpdGUtYy5leGFtcGxlMIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQDKt88bDvJHrtXS2GoeNQ/8mXVQDk8bPpCGFQ3eBGNXzuWSgOSozdAMlqHyiFlDhFoQSP+CFH34p2EEUZtuwU041V4rb97/ZhzuRpfyU7uUB7IzNxTkru4NonZIbY82Btf9AWCnzdxVF06/7/L7Vjjd40nvZfkaQYMU2BUo6oIftwIDAQABo1MwUTAdBgNVHQ4EFgQUyhy+rHQLF7ucqZCuXoSqhi9ccmAwHwYDVR0jBBgwFoAUyhy+rHQLF7ucqZCuXoSqhi9ccmAwDwYDVR0TAQH/BAUwAwEB/zANBgkqhkiG9w0BAQsFAAOBgQCOcU0FnXe6R9gkQwekD1vVke/O1mpHL1kkpbI0PedLO1Y9TKmZ+n6to/7kbaIsirCgkVy/yDhMZsYhyX3YGH5YwZ3Dh9KpUkTc6T0Pq9L3Lv4heGxEae4k7cRAJRLcO/+9oWRybG69RzJbGpLXM88jHrUOwD1/J2jKxrr7/waiUQ=="));
            var chain = new X509Chain();
            // With revocation checks off, building the chain makes no network lookup; its result
            // is not used.
            chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
            chain.Build(cert);
            var log = new MemoryLog();
            var pins = new PinPublicKeyService(log);

            // For this host the unpinned key is refused even though there are no policy errors,
            // and the refusal is logged once.
            Assert.False(pins.PinPublicKey(new HttpRequestMessage(HttpMethod.Get, "https://hub.site-c.example/api"), cert, chain, SslPolicyErrors.None));
            Assert.Equal(1, log.GetCount());
            // A host with no pins accepts the certificate when there are no errors, but not when
            // chain errors are reported.
            Assert.True(pins.PinPublicKey(new HttpRequestMessage(HttpMethod.Get, "https://other.example/api"), cert, chain, SslPolicyErrors.None));
            Assert.False(pins.PinPublicKey(new HttpRequestMessage(HttpMethod.Get, "https://other.example/api"), cert, chain, SslPolicyErrors.RemoteCertificateChainErrors));
        }
    }
}
