/*
 * Tests the API client wired by ApiClientModule against a local HttpListener that answers exactly
 * one request with a chosen status and JSON reply. The server records the path, the Authorization
 * header and the body it received, and the tests check them after Wait. Together the tests cover
 * the request shape, a binary table reply, a refused reply of another type, the mapping of server
 * errors to exceptions, and that every bound contract resolves to an ApiClientBase.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Threading.Tasks;
using GARMEVIO.CoreApi.Client;
using GARMEVIO.Library.Serialization;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Users.Client;
using GARMEVIO.Users.Contracts;
using Ninject;
using Xunit;

namespace ApiClient.Tests
{
    public class ApiClientTests
    {
        /// <summary>Answers one POST on 127.0.0.1 with the given status and JSON, keeping what was sent.</summary>
        private sealed class OneRequestServer : IDisposable
        {
            /// <summary>
            /// HttpListener requires each prefix to end in a slash, so the root of the port is
            /// registered while Url adds the /api path the client posts under.
            /// </summary>
            private readonly HttpListener _listener = new HttpListener();
            private readonly Task _serving;

            public OneRequestServer(int status, string reply)
            {
                var port = FreePort.Next();
                Url = $"http://127.0.0.1:{port}/api";
                _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
                _listener.Start();
                // The listener is started before the constructor returns, so a request sent right
                // afterwards is already queued; the task serves only the first request that
                // arrives.
                _serving = Task.Run(() =>
                {
                    var context = _listener.GetContext();
                    // These properties are set on the serving thread and are complete only once
                    // the task ends, so read them after Wait.
                    Path = context.Request.Url.AbsolutePath;
                    Authorization = context.Request.Headers["Authorization"];
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    {
                        Body = reader.ReadToEnd();
                    }
                    var bytes = Encoding.UTF8.GetBytes(reply);
                    context.Response.StatusCode = status;
                    context.Response.ContentType = "application/json";
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                });
            }

            public string Url { get; }
            public string Path { get; private set; }
            public string Authorization { get; private set; }
            public string Body { get; private set; }

            public void Dispose()
            {
                // Closing the listener also ends a GetContext that is still waiting when a test
                // sent no request.
                _listener.Close();
            }

            /// <summary>
            /// Waits at most five seconds and ignores a timeout, so the properties stay null if no
            /// request came.
            /// </summary>
            public void Wait() => _serving.Wait(5000);
        }

        /// <summary>
        /// The URL and token are set through the IApiUrl and IApiAuthToken this kernel resolves,
        /// before any service is taken from the same kernel.
        /// </summary>
        private static IKernel Kernel(string url, string token)
        {
            var kernel = new StandardKernel(new ApiClientModule());
            kernel.Get<IApiUrl>().UpdateUrl(url);
            kernel.Get<IApiAuthToken>().UpdateAuthToken(token);
            return kernel;
        }

        [Fact]
        public void RemotePostsServiceCommandAndArgumentsAndReadsTheBody()
        {
            var id = Guid.NewGuid();
            var p = new Principal { SessionId = Guid.NewGuid() };
            using (var server = new OneRequestServer(200, "{\"Body\":\"Main warehouse\"}"))
            {
                var service = Kernel(server.Url, "dG9rZW4=").Get<ICostCentersService>();

                var description = service.GetCostCenterDescription(p, id);
                server.Wait();

                Assert.Equal("Main warehouse", description);
                Assert.Equal("/api/CostCentersService/GetCostCenterDescription", server.Path);
                // The token is expected back unchanged after the Basic scheme.
                Assert.Equal("Basic dG9rZW4=", server.Authorization);
                // The body is a JSON dictionary from parameter name to that argument's own
                // serialized text, so each value is deserialized a second time.
                var args = server.Body.Deserialize<Dictionary<string, string>>();
                // Keys follow the method's parameter order: p, then id.
                Assert.Equal(new[] { "p", "id" }, args.Keys.ToArray());
                Assert.Equal(id, args["id"].Deserialize<Guid>());
                Assert.Equal(p.SessionId, args["p"].Deserialize<Principal>().SessionId);
            }
        }

        /// <summary>A type that is no part of a data reply; notes when one is built by deserializing.</summary>
        [Serializable]
        private sealed class Note
        {
            /// <summary>
            /// Static, so it stays false unless some reply in this process deserialized a Note.
            /// </summary>
            public static bool Built;

            [OnDeserialized]
            private void Deserialized(StreamingContext context) => Built = true;
        }

        /// <summary>
        /// Wraps the BinaryFormatter bytes as Base64 text under Body, the same reply field the
        /// first test reads as a string.
        /// </summary>
        private static string BodyOf(object value)
        {
            using (var ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, value);
                return "{\"Body\":\"" + Convert.ToBase64String(ms.ToArray()) + "\"}";
            }
        }

        [Fact]
        public void TableReplyIsReadAndAReplyOfAnotherTypeIsNotBuilt()
        {
            var sent = new DataTable("categories");
            sent.Columns.Add("masterCategoryId", typeof(Guid));
            sent.Rows.Add(Guid.NewGuid());
            using (var server = new OneRequestServer(200, BodyOf(sent)))
            {
                // Clone copies the schema without the row, so the Guid can only come from the
                // reply.
                var table = Kernel(server.Url, "t").Get<ICategoriesService>().Extend("org", sent.Clone());

                Assert.Equal(sent.Rows[0][0], table.Rows[0]["masterCategoryId"]);
            }
            using (var server = new OneRequestServer(200, BodyOf(new Note())))
            {
                var service = Kernel(server.Url, "t").Get<ICategoriesService>();

                // A reply holding a type other than a table must throw during deserialization, and
                // the OnDeserialized hook proves no Note instance was completed.
                Assert.Throws<SerializationException>(() => service.Extend("org", sent.Clone()));
                Assert.False(Note.Built);
            }
        }

        [Fact]
        public void ServerErrorNamingInvalidSessionThrowsInvalidSessionException()
        {
            const string reply = "{\"ExceptionTypeName\":\"InvalidSessionException\",\"ExceptionMessage\":\"Session expired\"}";
            using (var server = new OneRequestServer(500, reply))
            {
                var service = Kernel(server.Url, "t").Get<ICostCentersService>();

                // A 500 reply whose ExceptionTypeName is InvalidSessionException becomes that
                // exception, carrying ExceptionMessage as its message.
                var ex = Assert.Throws<InvalidSessionException>(() => service.GetCostCenterDescription(new Principal(), Guid.NewGuid()));
                Assert.Equal("Session expired", ex.Message);
            }
        }

        [Fact]
        public void ServerSqlErrorIsReportedWithoutItsMessage()
        {
            const string reply = "{\"ExceptionTypeName\":\"SqlException\",\"ExceptionMessage\":\"Invalid column name 'x'\",\"ExceptionStackTrace\":\"at Db.Run()\"}";
            using (var server = new OneRequestServer(500, reply))
            {
                var service = Kernel(server.Url, "t").Get<ICostCentersService>();

                // For SqlException the type name is kept, while the message and stack trace from
                // the server are replaced by the support notice.
                var ex = Assert.Throws<ApiException>(() => service.GetCostCenterDescription(new Principal(), Guid.NewGuid()));
                Assert.Equal("SqlException", ex.ExceptionType);
                Assert.Contains("Please contact ValvoTo customer support.", ex.Message);
                Assert.DoesNotContain("Invalid column name", ex.Message);
            }
        }

        [Fact]
        public void EveryContractBoundByTheModuleResolvesToItsRemote()
        {
            var module = new ApiClientModule();
            var kernel = new StandardKernel(module);

            // The two settings contracts are excluded; every other binding of the module should be
            // a remote service.
            var services = module.Bindings.Select(b => b.Service).Where(t => t != typeof(IApiUrl) && t != typeof(IApiAuthToken)).ToList();

            Assert.NotEmpty(services);
            foreach (var service in services)
            {
                var remote = kernel.Get(service);
                Assert.IsAssignableFrom<ApiClientBase>(remote);
                // The contract's full name is the failure message, to show which binding has no
                // service name.
                Assert.False(string.IsNullOrEmpty(((ApiClientBase)remote).ServiceName), service.FullName);
            }
        }
    }
}
