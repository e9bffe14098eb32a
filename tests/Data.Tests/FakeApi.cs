using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Threading;
using GARMEVIO.Library.Serialization;

namespace Data.Tests
{
    /// <summary>
    /// The cloud API as the 043 remotes reach it, on 127.0.0.1: each POST {api}/{Service}/{Command} is kept, and answered
    /// with the Body that the test set for that command (none: an empty body).
    /// </summary>
    internal sealed class FakeApi : IDisposable
    {
        internal sealed class Call
        {
            public string Command;
            public Dictionary<string, string> Args;

            public T Arg<T>(string name) => Args[name].Deserialize<T>();

            public DataSet DataSetArg(string name)
            {
                using (var stream = new MemoryStream(Convert.FromBase64String(Args[name])))
                {
                    return (DataSet)new BinaryFormatter().Deserialize(stream);
                }
            }
        }

        private readonly HttpListener _listener = new HttpListener();
        private readonly Thread _serving;
        private readonly ConcurrentDictionary<string, Func<Call, object>> _replies = new ConcurrentDictionary<string, Func<Call, object>>();

        public FakeApi()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            Url = $"http://127.0.0.1:{port}/api";
            _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            _listener.Start();
            _serving = new Thread(Serve) { IsBackground = true };
            _serving.Start();
        }

        public string Url { get; }

        public List<Call> Calls { get; } = new List<Call>();

        /// <summary>Answers "Service/Command" with what reply makes of the call.</summary>
        public void Reply(string command, Func<Call, object> reply) => _replies[command] = reply;

        /// <summary>Answers "Service/Command" with a DataSet, as the remotes read one (base64 of its binary form).</summary>
        public void ReplyDataSet(string command, Func<Call, DataSet> reply) =>
            _replies[command] = call => ToBase64(reply(call));

        public Call Single(string command)
        {
            lock (Calls)
            {
                return Calls.Single(c => c.Command == command);
            }
        }

        public int Count(string command)
        {
            lock (Calls)
            {
                return Calls.Count(c => c.Command == command);
            }
        }

        private static string ToBase64(DataSet data)
        {
            using (var stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, data);
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }

                var call = new Call { Command = context.Request.Url.AbsolutePath.Substring("/api/".Length) };
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    call.Args = reader.ReadToEnd().Deserialize<Dictionary<string, string>>();
                }
                lock (Calls)
                {
                    Calls.Add(call);
                }

                string reply;
                try
                {
                    reply = new Dictionary<string, object> { { "Body", _replies.TryGetValue(call.Command, out var make) ? make(call) : null } }.Serialize();
                    context.Response.StatusCode = 200;
                }
                catch (Exception ex)
                {
                    reply = new Dictionary<string, object> { { "ExceptionTypeName", ex.GetType().Name }, { "ExceptionMessage", ex.Message } }.Serialize();
                    context.Response.StatusCode = 500;
                }
                var bytes = Encoding.UTF8.GetBytes(reply);
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
