/*
 * Runs the connector in-process against a local hub and checks its status pages and command round
 * trips over real HTTP. Each test gets its own hub server and connector, because the constructor
 * starts both on fresh ports and Dispose stops both. StartConnector can restart the connector
 * mid-test with another API URL while the connector ID stays the same. Commands are queued through
 * the Hub object and picked up by the connector. Configuration is written under a temporary data
 * folder that is shared by every test in the class.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text.RegularExpressions;
using ConnectorsHub;
using GARMEVIO.Connectors.Contracts;
using GARMEVIO.Integration.Service;
using Newtonsoft.Json;
using Xunit;

namespace Connector.Tests
{
  // The connector (IntegrationService) on a free port, pointed at the hub stand-in on another.
  public class ConnectorTests : IDisposable
  {
    /// <summary>
    /// Static, so every test in the class writes config.json under the same temporary folder. The
    /// static constructor must point XDG_DATA_HOME here before any ConfigRepo is created.
    /// </summary>
    private static readonly string DataHome = Path.Combine(Path.GetTempPath(), "connector-tests-" + Guid.NewGuid());
    /// <summary>
    /// One client is shared by all tests. Every call below blocks on .Result, so the tests run
    /// synchronously.
    /// </summary>
    private static readonly HttpClient Http = new HttpClient();

    private readonly Hub _hub = new Hub();
    private readonly HubServer _hubServer;
    /// <summary>
    /// Field initialisers run before the constructor body, so this port is already chosen when
    /// HubServer is built on it.
    /// </summary>
    private readonly int _hubPort = FreePort.Next();
    private readonly Guid _connectorId = Guid.NewGuid();
    private IntegrationService _service;
    private string _selfUrl;

    static ConnectorTests()
    {
      // ConfigRepo keeps its file in the local application data, which Mono takes from XDG_DATA_HOME.
      Environment.SetEnvironmentVariable("XDG_DATA_HOME", DataHome);
    }

    /// <summary>
    /// xUnit builds a new instance for each test, so each test starts with a fresh hub and
    /// connector.
    /// </summary>
    public ConnectorTests()
    {
      _hubServer = new HubServer(_hub, _hubPort);
      _hubServer.Start();
      StartConnector($"http://127.0.0.1:{_hubPort}");
    }

    public void Dispose()
    {
      _service.Stop();
      _hubServer.Dispose();
    }

    private void StartConnector(string apiUrl)
    {
      // Stops any connector started earlier, so a restart inside a test leaves only one running.
      _service?.Stop();
      // Takes a new free port on each start rather than reusing the one the stopped listener held.
      // The trailing slash is why Get trims it and PostEdit appends "edit" without one.
      _selfUrl = $"http://localhost:{FreePort.Next()}/";
      _service = new IntegrationService(_connectorId, apiUrl, _selfUrl);
      _service.Start();
    }

    private HttpResponseMessage Get(string path)
    {
      return Http.GetAsync(_selfUrl.TrimEnd('/') + path).Result;
    }

    // Posts the edit form as the page serves it, with its token unless told not to.
    private HttpResponseMessage PostEdit(string apiUrl, bool withToken = true)
    {
      var fields = new Dictionary<string, string> { { "apiUrl", apiUrl } };
      if (withToken)
        fields["formToken"] = Regex.Match(Body(Get("/edit")), "name='formToken' value='([^']*)'").Groups[1].Value;
      var form = new FormUrlEncodedContent(fields);
      return Http.PostAsync(_selfUrl + "edit", form).Result;
    }

    private static string Body(HttpResponseMessage response)
    {
      return response.Content.ReadAsStringAsync().Result;
    }

    private CommandResult RunAtHub(string type, object data)
    {
      var command = new Command { ConnectorId = _connectorId, CommandId = Guid.NewGuid(), Name = "test", Type = type, Data = data };
      // Blocks until the connector has run the command and its result has reached the hub.
      return _hub.Run(command, 30).Result;
    }

    [Fact]
    public void Home_ShowsIdAndApiUrl()
    {
      var response = Get("/");
      Assert.Equal(HttpStatusCode.OK, response.StatusCode);
      Assert.Equal("text/html", response.Content.Headers.ContentType.MediaType);
      var body = Body(response);
      Assert.Contains("Connector ID: " + _connectorId, body);
      Assert.Contains($"API URL: http://127.0.0.1:{_hubPort} (<a href='/edit'>edit</a>)", body);
    }

    [Fact]
    public void EditGet_ShowsFormWithRunningApiUrl()
    {
      var response = Get("/edit");
      Assert.Equal(HttpStatusCode.OK, response.StatusCode);
      Assert.Contains($"<input type='text' name='apiUrl' value='http://127.0.0.1:{_hubPort}' />", Body(response));
    }

    [Fact]
    public void HomeAndEdit_ShowAnApiUrlWithAQuoteEncoded()
    {
      // Restarts with an apostrophe in the URL, so the pages must show it as &#39; in both the
      // text and the single-quoted value attribute.
      StartConnector($"http://127.0.0.1:{_hubPort}/o'neill");
      Assert.Contains($"API URL: http://127.0.0.1:{_hubPort}/o&#39;neill (", Body(Get("/")));
      Assert.Contains($"value='http://127.0.0.1:{_hubPort}/o&#39;neill' />", Body(Get("/edit")));
    }

    [Fact]
    public void EditPost_GoodUrl_IsSaved()
    {
      var response = PostEdit("https://connectors.example.test:8443/");
      Assert.Equal(HttpStatusCode.OK, response.StatusCode);
      Assert.Contains("<p><a href='/'>Home</a></p>", Body(response));
      // A new ConfigRepo reads the file back, so this checks what was persisted, not the running
      // service's memory.
      Assert.Equal("https://connectors.example.test:8443/", new ConfigRepo().Get().ApiUrl);
      Assert.True(File.Exists(Path.Combine(DataHome, "Align Connector", "config.json")));
    }

    [Fact]
    public void EditPost_BadUrl_Is400AndNotSaved()
    {
      // Seeds a known URL first, so a rejected post can be shown to leave the stored value
      // untouched.
      new ConfigRepo().Save(new ConnectorConfig { ApiUrl = "http://kept.example.test" });
      var response = PostEdit("not a url");
      Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
      Assert.Contains("Invalid URL.", Body(response));
      Assert.Equal("http://kept.example.test", new ConfigRepo().Get().ApiUrl);
    }

    [Fact]
    public void EditPost_WithoutTheFormsToken_Is403AndNotSaved()
    {
      new ConfigRepo().Save(new ConnectorConfig { ApiUrl = "http://kept.example.test" });
      var response = PostEdit("https://connectors.example.test/", withToken: false);
      Assert.Equal(HttpStatusCode.Forbidden, response.StatusCode);
      Assert.Equal("http://kept.example.test", new ConfigRepo().Get().ApiUrl);
    }

    [Fact]
    public void Version_IsEntryAssemblyVersion()
    {
      var response = Get("/version");
      Assert.Equal(HttpStatusCode.OK, response.StatusCode);
      Assert.Equal(Assembly.GetEntryAssembly().GetName().Version + Environment.NewLine, Body(response));
    }

    [Fact]
    public void Logs_NewestFirst_EachTime()
    {
      // Running a command first puts a "Running command" entry after the start entry.
      RunAtHub("ReadEnv", new ReadEnvRequest());
      // Reads the logs twice to show that serving them does not change their order. The newest
      // entry stays first and the start entry stays last.
      for (var i = 0; i < 2; i++) {
        var lines = Body(Get("/logs")).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        Assert.Contains("Info - Running command", lines.First());
        Assert.Contains("Info - Align Connector " + _connectorId + " started", lines.Last());
      }
    }

    [Fact]
    public void CheckConnection_AgainstHub_SucceedsAndHubHasHeartbeat()
    {
      var body = Body(Get("/checkconnection"));
      Assert.Contains("<h3>Success!</h3>", body);
      // The connector is listed at the hub only because the check sent a heartbeat that carries
      // the machine name.
      var connector = _hub.ListConnectors().Single(c => c.ConnectorId == _connectorId);
      Assert.Equal(Environment.MachineName, connector.LastHeartbeat.MachineName);
    }

    [Fact]
    public void CheckConnection_Failing_ShowsStatusDnsAndTestsTheApiPort()
    {
      // The hub listens on this port but has no such path, so the heartbeat gets 404.
      StartConnector($"http://127.0.0.1:{_hubPort}/missing");
      var body = Body(Get("/checkconnection"));
      Assert.Contains("<p>HTTP Status Code: 404 NotFound</p>", body);
      Assert.Contains("<p>127.0.0.1</p>", body);
      // Even when the heartbeat fails, the page still resolves the host and tests the API port.
      Assert.Contains("<p>Secure connection established</p>", body);
    }

    [Fact]
    public void Command_QueuedAtHub_RunsHereAndResultComesBack()
    {
      var path = Path.GetTempFileName();
      File.WriteAllText(path, "on-prem contents");
      var result = RunAtHub("ReadTextFile", new ReadTextFileRequest { Path = path });
      Assert.Equal(_connectorId, result.ConnectorId);
      Assert.Equal("ReadTextFile", result.Type);
      Assert.Equal("on-prem contents", JsonConvert.DeserializeObject<ReadTextFileResponse>(result.DataJson).Contents);
    }

    [Fact]
    public void Command_Failing_AnswersItsException()
    {
      // The download URL points at a path the hub does not serve. The connector therefore gets a
      // 404, and the failure comes back inside the response's Exception rather than as a failed
      // call.
      var result = RunAtHub("DownloadFile", new DownloadFileRequest { Url = $"http://127.0.0.1:{_hubPort}/missing", Path = Path.GetTempFileName() });
      var response = JsonConvert.DeserializeObject<DownloadFileResponse>(result.DataJson);
      Assert.Contains("404", response.Exception.Message);
    }
  }
}
