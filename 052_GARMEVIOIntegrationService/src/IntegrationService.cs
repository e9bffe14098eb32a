using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using GARMEVIO.Connectors.Contracts;
using GARMEVIO.Integration.Api.Contracts;
using GARMEVIO.Library.Logging;
using Microsoft.Owin.Hosting;
using Newtonsoft.Json;
using Owin;

namespace GARMEVIO.Integration.Service
{
    /// <summary>
    /// The connector: serves its own pages on the self URL and, on a worker thread, sends heartbeats to
    /// the cloud, fetches the commands queued for this connector, runs them here and posts their
    /// results back.
    /// </summary>
    public class IntegrationService : IService
    {
        // How long the cloud may hold a command request open when nothing is queued; a heartbeat goes
        // before each request, so this is also the heartbeat interval.
        private const int CommandWaitSeconds = 60;
        private const int RetrySeconds = 10;

        private readonly Guid _connectorId;
        private readonly string _apiUrl;
        private readonly string _selfUrl;
        private readonly QueuedLog _log = new QueuedLog(1000);
        private IDisposable _webApp;
        private Thread _worker;
        private CancellationTokenSource _stop;

        public IntegrationService(Guid connectorId, string apiUrl, string selfUrl)
        {
            _connectorId = connectorId;
            _apiUrl = apiUrl;
            _selfUrl = selfUrl;
        }

        public void Start()
        {
            var rootHandler = new RootHandler(_connectorId, _log, _apiUrl);
            _webApp = WebApp.Start(_selfUrl, app => app.Run(rootHandler.Handle));
            _stop = new CancellationTokenSource();
            // A foreground thread, so a console run stays up after Start returns.
            _worker = new Thread(Work) { Name = "Align Connector commands" };
            _worker.Start();
            _log.Info($"Align Connector {_connectorId} started on {_selfUrl}, API {_apiUrl}");
        }

        public void Stop()
        {
            _stop.Cancel();
            _worker.Join();
            _webApp.Dispose();
            _log.Info("Align Connector stopped");
        }

        private void Work()
        {
            var api = new ApiClient(_apiUrl);
            var runner = new CommandRunner(_log);
            while (!_stop.IsCancellationRequested)
            {
                try
                {
                    Post(api, "/heartbeat", new Heartbeat
                    {
                        ConnectorId = _connectorId,
                        MachineName = Environment.MachineName,
                        OSProductName = RootHandler.TryGetProductName(),
                        OSVersion = Environment.OSVersion.VersionString,
                        Version = Assembly.GetEntryAssembly().GetName().Version.ToString()
                    });
                    var reply = Post(api, "/getcommands", new { ConnectorId = _connectorId, TimeoutSeconds = CommandWaitSeconds });
                    var commands = JsonConvert.DeserializeObject<List<Command>>(reply.Content.ReadAsStringAsync().Result);
                    foreach (var command in commands)
                    {
                        Post(api, "/processcommandresult", runner.Run(command));
                    }
                }
                catch (OperationCanceledException) when (_stop.IsCancellationRequested)
                {
                }
                catch (Exception ex)
                {
                    _log.Exception(ex.GetBaseException());
                    _stop.Token.WaitHandle.WaitOne(TimeSpan.FromSeconds(RetrySeconds));
                }
            }
        }

        // Waits for the reply unless the service is stopping; a non-2xx reply throws.
        private HttpResponseMessage Post(ApiClient api, string path, object body)
        {
            var request = api.Request(path, body);
            request.Wait(_stop.Token);
            return request.Result.EnsureSuccessStatusCode();
        }
    }
}
