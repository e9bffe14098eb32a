using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using CloudApi;
using GARMEVIO.CoreApi.Client;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Users.Client;
using GARMEVIO.Users.Contracts;
using Xunit;

namespace CloudApi.Tests
{
    public class CloudApiTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "cloudapi-test-" + Guid.NewGuid().ToString("N"));
        private readonly List<Server> _servers = new List<Server>();

        /// <summary>Starts the stand-in on a free port of 127.0.0.1 over the test's store folder.</summary>
        private ApiUrl Start()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var server = new Server(new Dispatcher(new Catalog(), new Store(_folder)), port);
            server.Start();
            _servers.Add(server);
            var url = new ApiUrl();
            url.UpdateUrl($"http://127.0.0.1:{port}");
            return url;
        }

        public void Dispose()
        {
            _servers.ForEach(s => s.Dispose());
            if (Directory.Exists(_folder))
                Directory.Delete(_folder, true);
        }

        /// <summary>A command no remote class sends, on a service that exists.</summary>
        private class UnknownCommandRemote : ApiClientBase
        {
            public UnknownCommandRemote(IApiUrl url) : base(url, new ApiAuthToken())
            {
                ServiceName = "CategoriesService";
            }

            public void Send() => SendRequest("NoSuchCommand", GetContents(), true);
        }

        [Fact]
        public void SavedCategoryIsReadBackByItsIdAfterARestart()
        {
            var dto = new CategoryDto { Id = Guid.NewGuid(), Number = "C-1", Description = "Drills" };
            var categories = new CategoriesServiceRemote(Start(), new ApiAuthToken());
            categories.SaveCategory((Principal)null, dto);
            categories.SaveCategory((Principal)null, new CategoryDto { Id = Guid.NewGuid(), Number = "C-2" });

            var read = new CategoriesServiceRemote(Start(), new ApiAuthToken()).GetCategories((Principal)null, new List<Guid> { dto.Id }, null, null, false);

            Assert.Equal("Drills", read.Single().Description);
        }

        [Fact]
        public void UnknownCommandIsAnApiException()
        {
            var ex = Assert.Throws<ApiException>(() => new UnknownCommandRemote(Start()).Send());

            Assert.Equal("MissingMethodException", ex.ExceptionType);
        }

        [Fact]
        public void SignInChecksThePasswordAndAnswersTheLicenceLimit()
        {
            new SignIn(new Store(_folder)).Seed("Acme", "ann@acme.test", "secret", "Ann", "Lee");
            var sessions = new SessionsServiceRemote(Start(), new ApiAuthToken());

            var wrong = sessions.CreateSessionResult(new SessionCredentialsDto { Email = "ann@acme.test", Password = "guess" });
            var right = sessions.CreateSessionResult(new SessionCredentialsDto { Email = "ann@acme.test", Password = "secret" });

            Assert.True(wrong.Found);
            Assert.Null(wrong.Session);
            Assert.Equal("acme", right.Session.OrgId);
            Assert.True(right.LicenseExceeded);
        }
    }
}
