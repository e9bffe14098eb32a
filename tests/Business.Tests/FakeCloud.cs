/*
 * Fakes the cloud API for one test with an HttpListener on 127.0.0.1. A background thread takes
 * each POST, strips "/api/" to get "Service/Command", and reads the JSON body as named string
 * arguments. It records each request, then answers with the function set by Answer, or else with
 * the Dispatcher over Store. Replies carry the result under Body, raw Dispatcher bytes, or a 500
 * naming the exception. Answer and Sent run on the test thread while Serve runs on its own, so
 * both collections are locked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Threading;
using CloudApi;
using GARMEVIO.Library.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Business.Tests
{
    /// <summary>
    /// The cloud API for one test, on 127.0.0.1: every POST {api}/{Service}/{Command} is recorded
    /// with its named arguments and answered with what the test set for that command, else by the
    /// cloud API stand-in over a store of the test's own (Store).
    /// </summary>
    internal sealed class FakeCloud : IDisposable
    {
        /// <summary>
        /// One recorded call: Command is "Service/Command", and Args holds the body's named
        /// arguments still serialized until Arg reads one.
        /// </summary>
        internal sealed class Request
        {
            public string Command;
            public Dictionary<string, string> Args;

            public T Arg<T>(string name) => Args[name].Deserialize<T>();

            /// <summary>A DataSet argument, which the remotes send as base64 of its binary form.</summary>
            public DataSet DataSetArg(string name)
            {
                using (var stream = new MemoryStream(Convert.FromBase64String(Args[name])))
                {
                    return (DataSet)new BinaryFormatter().Deserialize(stream);
                }
            }
        }

        private readonly HttpListener _listener = new HttpListener();
        private readonly Dictionary<string, Func<Request, object>> _answers = new Dictionary<string, Func<Request, object>>();
        private readonly List<Request> _requests = new List<Request>();
        /// <summary>
        /// Answers the commands that have no scripted answer, over the store the test seeds.
        /// </summary>
        private readonly Dispatcher _dispatcher;

        public FakeCloud()
        {
            _dispatcher = new Dispatcher(new Catalog(), new Store(null));
            // Url ends in /api while the listener prefix is the root, so paths arrive as
            // /api/Service/Command.
            var port = FreePort.Next();
            Url = $"http://127.0.0.1:{port}/api";
            _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            _listener.Start();
            // A background thread, so a blocked Serve loop does not keep the test process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string Url { get; }

        public Store Store => _dispatcher.Store;

        /// <summary>Answers "Service/Command" with what answer makes of the request.</summary>
        public void Answer(string command, Func<Request, object> answer)
        {
            lock (_answers)
            {
                _answers[command] = answer;
            }
        }

        /// <summary>The requests sent for "Service/Command", or all of them.</summary>
        public List<Request> Sent(string command = null)
        {
            lock (_requests)
            {
                // Copied under the lock, so the caller gets a snapshot while the serving thread
                // keeps adding.
                return _requests.Where(r => command == null || r.Command == command).ToList();
            }
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    // Throws once Dispose closes the listener, which ends the thread.
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }

                var request = new Request { Command = context.Request.Url.AbsolutePath.Substring("/api/".Length) };
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    // A body that deserializes to null gives an empty argument set.
                    request.Args = reader.ReadToEnd().Deserialize<Dictionary<string, string>>() ?? new Dictionary<string, string>();
                }

                lock (_requests)
                {
                    _requests.Add(request);
                }

                Func<Request, object> answer;
                lock (_answers)
                {
                    _answers.TryGetValue(request.Command, out answer);
                }

                var status = 200;
                string body;
                byte[] raw = null;
                try
                {
                    // The Dispatcher runs only when no answer is set. It gets the Authorization
                    // header with "Basic " removed.
                    var standin = answer == null ? Standin(request, context.Request.Headers["Authorization"]?.Replace("Basic ", "")) : null;
                    raw = (standin as RawReply)?.Bytes;
                    // A scripted result is serialized under Body. From the Dispatcher, a JToken
                    // goes in as is, null becomes JSON null and other values become a JValue. A
                    // RawReply leaves body null because its bytes are sent instead.
                    body = answer != null
                        ? new Dictionary<string, object> { { "Body", answer(request) } }.Serialize()
                        : raw != null ? null : new JObject { ["Body"] = standin as JToken ?? (standin == null ? JValue.CreateNull() : new JValue(standin)) }.ToString(Formatting.None);
                }
                catch (Exception ex)
                {
                    // Any failure answers 500, including a command without '/', which leaves
                    // parts[1] out of range. The reply names a ServiceException's TypeName, or
                    // else the exception's type name.
                    status = 500;
                    body = new JObject { ["ExceptionTypeName"] = (ex as ServiceException)?.TypeName ?? ex.GetType().Name, ["ExceptionMessage"] = ex.Message }.ToString(Formatting.None);
                }

                var bytes = raw ?? Encoding.UTF8.GetBytes(body);
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        /// <summary>The stand-in's answer: a reply's Body, or a RawReply that is the response content itself.</summary>
        private object Standin(Request request, string authToken)
        {
            var parts = request.Command.Split('/');
            // parts[0] is the service and parts[1] the command.
            return _dispatcher.Handle(parts[0], parts[1], request.Args, authToken);
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
