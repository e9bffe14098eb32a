/*
 * Starts the integration service either in the console or under the Windows service control
 * manager. Run fills in a missing connector id, API url and port on the stored configuration,
 * saving after each value it sets. It then builds an IntegrationService from those values, and
 * non-null arguments override the API and self urls. A nested ServiceBase wrapper forwards the
 * service manager's start and stop calls to that service.
 */
using System;
using System.ServiceProcess;
using GARMEVIO.Integration.Service;

namespace GARMEVIO.Integration.WinService {
    public class ConnectorRunner {

        public void Run(string apiUrl = null, string selfUrl = null) {
            // Load or initialize the base configuration
            var repo = new ConfigRepo();
            var cfg = repo.Get();
            // Generate a connector id if not present
            if (cfg.ConnectorId == null) {
                cfg.ConnectorId = Guid.NewGuid().ToString();
                repo.Save(cfg);
            }
            // Use default API url if not specified
            if (cfg.ApiUrl == null) {
                cfg.ApiUrl = "https://api-connector.example";
                repo.Save(cfg);
            }
            // Use default internal port if not specified
            if (cfg.Port == null) {
                cfg.Port = "5280";
                repo.Save(cfg);
            }
            // Start the service
            var connectorId = new Guid(cfg.ConnectorId);
            if (apiUrl == null)
                apiUrl = cfg.ApiUrl;
            if (selfUrl == null)
                selfUrl = $"http://localhost:{cfg.Port}/";
            var service = new IntegrationService(connectorId, apiUrl, selfUrl);
            // Interactive runs start the service directly and print its settings; otherwise
            // ServiceBase.Run blocks until the service manager stops the service.
            if (Environment.UserInteractive) {
                service.Start();
                Console.WriteLine("Align Connector service running.");
                Console.WriteLine($"ID: {connectorId}");
                Console.WriteLine($"API: {apiUrl}");
                Console.WriteLine($"SELF: {selfUrl}");
            } else {
                var servicesToRun = new[] {
                    new WinServiceWrapper(service)
                };
                ServiceBase.Run(servicesToRun);
            }
        }

        private class WinServiceWrapper : ServiceBase {

            private readonly IService _inner;

            public WinServiceWrapper(IService inner) {
                _inner = inner;
                ServiceName = "Align Connector";
            }

            protected override void OnStart(string[] args) {
                _inner.Start();
            }

            protected override void OnStop() {
                _inner.Stop();
            }


        }

    }
}
