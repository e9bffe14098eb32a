/*
 * OWIN startup that initializes the HttpListener server factory and then hands every request to
 * the HttpStorageHandler's Invoke. app.Run makes that handler terminal, so nothing after it in the
 * pipeline runs.
 */
namespace GARMEVIO.Library.Http
{
    using System.Collections.Generic;

    using Owin;

    using Microsoft.Owin.Host.HttpListener;

    public class Startup
    {
        private HttpStorageHandler _handler;

        public Startup(HttpStorageHandler handler)
        {
            this._handler = handler;
        }

        public void Configuration(IAppBuilder app)
        {
            OwinServerFactory.Initialize(
                new Dictionary<string, object>
                {
                    { "", "" },
                });

            app.Run(_handler.Invoke);
        }
    }
}
