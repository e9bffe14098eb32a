/*
 * Starts an OWIN web app at the given URL using Startup.Configuration; disposing the returned
 * value stops it.
 */
using System;

namespace GARMEVIO.Library.Http
{
    using Microsoft.Owin.Hosting;

    public class HttpStorageRunner
    {
        private readonly Startup _s;

        public HttpStorageRunner(Startup s)
        {
            _s = s;
        }

        public IDisposable Run(string url)
        {
            return WebApp.Start(url, _s.Configuration);
        }
    }
}
