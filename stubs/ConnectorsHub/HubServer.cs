// Stand-in for the cloud's connectors hub: its HTTP front on 127.0.0.1. Each path is an
// IConnectorsService method, lower case, with a JSON body, as the connector's ApiClient sends it:
// POST /heartbeat (Heartbeat), POST /getcommands ({ConnectorId, TimeoutSeconds}) -> [Command],
// POST /processcommandresult (CommandResult); and for a person or a test: POST /run (Command,
// optional ?timeoutSeconds=N) -> the CommandResult once the connector posts it, GET /listconnectors.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using GARMEVIO.Connectors.Contracts;
using GARMEVIO.Integration.Api.Contracts;
using Newtonsoft.Json;

namespace ConnectorsHub
{
  public class HubServer : IDisposable
  {
    private readonly Hub _hub;
    private readonly HttpListener _listener = new HttpListener();

    public HubServer(Hub hub, int port)
    {
      _hub = hub;
      _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
      _listener.Prefixes.Add($"http://localhost:{port}/");
    }

    public void Start()
    {
      _listener.Start();
      Task.Run(async () => {
        while (_listener.IsListening) {
          HttpListenerContext context;
          try {
            context = await _listener.GetContextAsync();
          } catch (Exception) {
            return;
          }
          // GetCommands may wait, so each request has its own task.
          var _ = Task.Run(() => Handle(context));
        }
      });
    }

    public void Dispose()
    {
      _listener.Close();
    }

    private class GetCommandsArgs
    {
      public Guid ConnectorId { get; set; }
      public int TimeoutSeconds { get; set; } = 300;
    }

    private void Handle(HttpListenerContext context)
    {
      var request = context.Request;
      string body;
      using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
        body = reader.ReadToEnd();
      int status = 200;
      object reply = null;
      try {
        switch (request.Url.AbsolutePath) {
          case "/heartbeat":
            _hub.Heartbeat(JsonConvert.DeserializeObject<Heartbeat>(body));
            break;
          case "/getcommands":
            var args = JsonConvert.DeserializeObject<GetCommandsArgs>(body);
            reply = _hub.GetCommands(args.ConnectorId, args.TimeoutSeconds);
            break;
          case "/processcommandresult":
            _hub.ProcessCommandResult(JsonConvert.DeserializeObject<CommandResult>(body));
            break;
          case "/run":
            var command = JsonConvert.DeserializeObject<Command>(body);
            if (command.CommandId == Guid.Empty)
              command.CommandId = Guid.NewGuid();
            var timeout = request.QueryString["timeoutSeconds"];
            reply = _hub.Run(command, timeout == null ? 300 : int.Parse(timeout)).GetAwaiter().GetResult();
            break;
          case "/listconnectors":
            reply = _hub.ListConnectors();
            break;
          default:
            status = 404;
            reply = "Not found";
            break;
        }
      } catch (TimeoutException ex) {
        status = 504;
        reply = ex.Message;
      } catch (Exception ex) {
        status = 500;
        reply = ex.Message;
      }
      try {
        var bytes = Encoding.UTF8.GetBytes(reply == null ? "" : JsonConvert.SerializeObject(reply));
        context.Response.StatusCode = status;
        context.Response.ContentType = "application/json";
        context.Response.ContentLength64 = bytes.Length;
        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        context.Response.Close();
      } catch (Exception) {
        // The caller went away (e.g. a connector stopped while waiting for commands).
      }
    }
  }
}
