// Stand-in for the cloud API: its HTTP front on 127.0.0.1. POST {api}/{ServiceName}/{Command} with
// a JSON object of named, JSON-serialised arguments, as 043's ApiClientBase sends it; the answer is
// a ResponseObject: {"Body": …}, or with status 500 {"ExceptionTypeName", "ExceptionMessage",
// "ExceptionStackTrace"}; gzip when the client asks for it with Accept-Encoding.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CloudApi
{
  public class Server : IDisposable
  {
    private readonly Dispatcher _dispatcher;
    private readonly HttpListener _listener = new HttpListener();

    public Server(Dispatcher dispatcher, int port)
    {
      _dispatcher = dispatcher;
      _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
      _listener.Prefixes.Add($"http://localhost:{port}/");
      // The localhost deployment of ValvoTo calls http://<MachineName>:3000.
      _listener.Prefixes.Add($"http://{Environment.MachineName}:{port}/");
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
          var _ = Task.Run(() => Handle(context));
        }
      });
    }

    public void Dispose()
    {
      _listener.Close();
    }

    private void Handle(HttpListenerContext context)
    {
      var request = context.Request;
      var status = 200;
      JObject reply = null;
      byte[] raw = null;
      try {
        // The last two segments; a base URL ending in "/" gives an empty one before them.
        var segments = request.Url.AbsolutePath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
        if (segments.Length < 2)
          throw new ServiceException("MissingMethodException", $"No service and command in {request.Url.AbsolutePath}.");
        string body;
        using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
          body = reader.ReadToEnd();
        var contents = JsonConvert.DeserializeObject<Dictionary<string, string>>(body) ?? new Dictionary<string, string>();
        var auth = request.Headers["Authorization"];
        var token = auth != null && auth.StartsWith("Basic ") ? auth.Substring(6).Trim() : null;
        var answer = _dispatcher.Handle(segments[segments.Length - 2], segments[segments.Length - 1], contents, token);
        if (answer is RawReply rawReply)
          raw = rawReply.Bytes;
        else
          reply = new JObject { ["Body"] = answer as JToken ?? (answer == null ? JValue.CreateNull() : new JValue(answer)) };
      } catch (Exception ex) {
        status = 500;
        reply = new JObject {
          ["ExceptionTypeName"] = (ex as ServiceException)?.TypeName ?? ex.GetType().Name,
          ["ExceptionMessage"] = ex.Message,
          ["ExceptionStackTrace"] = ex.StackTrace
        };
      }
      try {
        var bytes = raw ?? Encoding.UTF8.GetBytes(reply.ToString(Formatting.None));
        var gzip = raw == null && (request.Headers["Accept-Encoding"] ?? "").Contains("gzip");
        if (gzip) {
          using (var ms = new MemoryStream()) {
            using (var zip = new GZipStream(ms, CompressionMode.Compress))
              zip.Write(bytes, 0, bytes.Length);
            bytes = ms.ToArray();
          }
          context.Response.AddHeader("Content-Encoding", "gzip");
        }
        context.Response.StatusCode = status;
        context.Response.ContentType = raw == null ? "application/json" : "application/octet-stream";
        context.Response.ContentLength64 = bytes.Length;
        if (bytes.Length > 0)
          context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        context.Response.Close();
      } catch (Exception) {
        // The caller went away.
      }
    }
  }
}
