using System;
using GARMEVIO.Integration.Service;

namespace GARMEVIO.Integration.WinService
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            // Make it debuggable
            var apiUrl = System.Environment.UserInteractive ? "http://localhost:3000" : null;
            // Only an interactive run points at local endpoints; as a service both are null so the
            // runner falls back to saved settings.
            var selfUrl = System.Environment.UserInteractive ? "http://localhost:5280" : null;
            new ConnectorRunner().Run(apiUrl, selfUrl);

        }
    }
}
