/*
 * Serves the connector's small self-hosted web page through OWIN, routing each request in Handle
 * by exact path and, for /edit, by HTTP method. The page shows connector details, offers a form
 * that writes a new API URL into stored configuration, returns the version and the queued log as
 * plain text, and runs a connection check. The connector ID, API URL and form token are fixed when
 * the handler is built, so a saved URL does not change this handler's behaviour. The connection
 * check posts a heartbeat and, on failure, combines HTTP, DNS and TCP diagnostics into one HTML
 * page. Any unmatched path, or an /edit request that is neither GET nor POST, falls through to a
 * 404.
 */
using Microsoft.Owin;
using Microsoft.Win32;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using GARMEVIO.Integration.Api.Contracts;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Integration.Service
{
    internal class RootHandler
    {
        // properties
        private readonly Guid _connectorId;
        /// <summary>
        /// Supplies the entries listed by /logs.
        /// </summary>
        private readonly QueuedLog _log;
        /// <summary>
        /// Read once at construction; the home page, edit form and connection check all use this
        /// value, not the stored configuration.
        /// </summary>
        private readonly string _apiUrl;
        // Put in the edit form and required back with its POST, so that only a form this page served can change the API URL.
        private readonly string _formToken = Guid.NewGuid().ToString("N");

        // constructor
        public RootHandler(Guid connectorId, QueuedLog log, string apiUrl)
        {
            _connectorId = connectorId;
            _log = log;
            _apiUrl = apiUrl;
        }

        // methods
        private string Version()
        {
            // Shared by the home page and /version; the heartbeat builds the same string inline.
            return Assembly.GetEntryAssembly().GetName().Version.ToString();
        }

        /// <summary>
        /// Path matching is exact and case-sensitive, so /Edit or /edit/ falls through to the 404.
        /// Every branch returns the response write task.
        /// </summary>
        public Task Handle(IOwinContext context)
        {
            if (context.Request.Path.Value == "/")
            {
                context.Response.ContentType = "text/html";
                // The API URL is HTML-encoded because the edit form sets it, while the connector
                // ID is a Guid and is inserted as it is.
                return context.Response.WriteAsync(string.Format(@"
                    <h1>Align Connector</h1>
                    <p>
                        Connector ID: {0}<br>
                        API URL: {1} (<a href='/edit'>edit</a>)<br>
                        Version: {2}<br>
                        <a href='/checkconnection'>Check connection</a><br>
                    </p>", _connectorId, WebUtility.HtmlEncode(_apiUrl), Version()));
            }

            if (context.Request.Path.Value == "/edit")
            {
                if (context.Request.Method == "GET")
                {
                    context.Response.ContentType = "text/html";
                    return context.Response.WriteAsync(@"
                        <html>
                        <body>
                            <form action='/edit' method='post'>
                                <div>
                                    <input type='text' name='apiUrl' value='" + WebUtility.HtmlEncode(_apiUrl) + @"' />
                                    <input type='hidden' name='formToken' value='" + _formToken + @"' />
                                </div>
                                <input type='submit' value='Save' />
                            </form>
                        </body>
                        </html>");
                }

                if (context.Request.Method == "POST")
                {

                    // Blocks until the form body has been read, so the checks below can run
                    // synchronously.
                    var formData = context.Request.ReadFormAsync().Result;
                    var apiUrlInput = formData["apiUrl"];

                    // A missing formToken field reads as null and fails this test, as does a token
                    // from a page served by another RootHandler instance, since each instance
                    // makes its own token.
                    if (formData["formToken"] != _formToken)
                    {
                        context.Response.StatusCode = 403;
                        context.Response.ContentType = "text/html";
                        return context.Response.WriteAsync(@"
                            <html>
                            <body>
                                <p>This form has expired. Open <a href='/edit'>edit</a> again.</p>
                            </body>
                            </html>");
                    }

                    // Only absolute URIs pass, so a relative value such as api/v1, or a missing
                    // field, gets a 400 and nothing is saved.
                    if (!Uri.TryCreate(apiUrlInput, UriKind.Absolute, out Uri uriResult))
                    {
                        context.Response.StatusCode = 400;
                        context.Response.ContentType = "text/html";
                        return context.Response.WriteAsync(@"
                            <html>
                            <body>
                                <p>Invalid URL.</p>
                            </body>
                            </html>");
                    }

                    // The stored configuration is loaded and written back with only ApiUrl
                    // changed, so its other settings keep their values. The raw input string is
                    // stored, not the parsed uriResult.
                    var configRepo = new ConfigRepo();
                    var config = configRepo.Get();
                    config.ApiUrl = apiUrlInput;
                    configRepo.Save(config);
                    context.Response.ContentType = "text/html";
                    return context.Response.WriteAsync(@"
                        <html>
                        <body>
                            <p>Success!</p>
                            <p><strong>You must restart the ""Align Connector"" Windows Service for the change to take effect.</strong></p>
                            <p><a href='/'>Home</a></p>
                        </body>
                        </html>");
                }
            }

            if (context.Request.Path.Value == "/version")
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(Version());
                context.Response.ContentType = "text/plain";
                return context.Response.WriteAsync(sb.ToString());
            }

            if (context.Request.Path.Value == "/logs")
            {
                // Each entry becomes one line of timestamp, level and message; the list is
                // reversed first, so lines print in the opposite order to the one Contents gives.
                var contentList = _log.Contents;
                contentList.Reverse();
                StringBuilder sb = new StringBuilder();
                foreach (var logEntry in contentList)
                {
                    sb.AppendLine(string.Format("{0}: {1} - {2}", logEntry.MessageDateTime, logEntry.LogLevel, logEntry.Message));
                }
                context.Response.ContentType = "text/plain";
                return context.Response.WriteAsync(sb.ToString());
            }

            if (context.Request.Path.Value == "/checkconnection")
            {
                // Tests the URL captured at construction, so a URL just saved through /edit is not
                // the one checked here.
                var apiClient = new ApiClient(_apiUrl);
                var heartBeat = new Heartbeat()
                {
                    ConnectorId = _connectorId,
                    MachineName = Environment.MachineName,
                    OSProductName = TryGetProductName(),
                    OSVersion = Environment.OSVersion.VersionString,
                    Version = Assembly.GetEntryAssembly().GetName().Version.ToString()
                };

                HttpResponseMessage response;

                try
                {
                    // Waits for the heartbeat call. Any exception is turned into a 400 response
                    // that carries the exception message as its reason, so thrown errors and error
                    // status codes take the same diagnostic path below.
                    response = apiClient.Request("/heartbeat", heartBeat).Result;
                }
                catch(Exception ex)
                {
                    response = new HttpResponseMessage() { StatusCode = System.Net.HttpStatusCode.BadRequest, ReasonPhrase = ex.Message };
                }

                if (!response.IsSuccessStatusCode)
                {
                    // The host and port for the DNS and TCP checks come from the API URL; with no
                    // explicit port, Uri supplies the scheme default, for example 443 for https.
                    var uri = new Uri(_apiUrl);
                    var responseInfo = GetResponseInformation(response);
                    var dnsInfo = GetDnsInformation(uri.Host);
                    var secureConnectionInfo = GetSecureConnectionInformation(uri.Host, uri.Port);

                    return context.Response.WriteAsync(@"
                        <html>
                        <body>
                            <h1>Connection Check Results</h1>
                            <h3>Response Errors</h3>
                            " + responseInfo + @"
                            <h3>DNS Name Resolution</h3>
                            " + dnsInfo + @"
                            <h3>Secure Connection Test</h3>
                            " + secureConnectionInfo + @"
                        </body>
                        </html>");
                }

                return context.Response.WriteAsync(@"
                        <html>
                        <body>
                            <h1>Connection Check Results</h1>
                            <h3>Success!</h3>
                        </body>
                        </html>"
                 );
            }

            context.Response.StatusCode = 404;
            context.Response.ContentType = "text/plain";
            return context.Response.WriteAsync("Not found");
        }

        internal static string TryGetProductName()
        {
            try
            {
                // A missing key makes OpenSubKey return null, and the resulting exception yields
                // "Unknown"; a missing ProductName value returns null instead.
                return (string)Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion").GetValue("ProductName");
            }
            catch
            {
                return "Unknown";
            }
        }

        private string GetResponseInformation(HttpResponseMessage response)
        {
            StringBuilder sb = new StringBuilder();
            // Shows both the number and the enum name, for example "400 BadRequest".
            sb.AppendLine(string.Format("<p>HTTP Status Code: {0} {1}</p>", (int)response.StatusCode, response.StatusCode));
            sb.AppendLine(@"<p>Failure Reason: " + response.ReasonPhrase + @"</p>");
            return sb.ToString();
        }

        private string GetDnsInformation(string host)
        {
            StringBuilder sb = new StringBuilder();

            try
            {
                // Each resolved address gets its own paragraph; an empty address list gives an
                // empty section.
                var addresses = Dns.GetHostEntry(host).AddressList;

                foreach (var ip in addresses)
                {
                    sb.AppendLine(string.Format("<p>{0}</p>", ip));
                }
            }
            catch (Exception ex)
            {
                sb.AppendLine(@"<p>DNS name failed to resolve: " + ex.Message + @"</p>");
            }

            return sb.ToString();
        }

        private string GetSecureConnectionInformation(string host, int port)
        {
            string result = string.Empty;

            try
            {
                // Success means only that a TCP connection to host and port opened; the client is
                // disposed at once, and no bytes are exchanged.
                using (TcpClient client = new TcpClient(host, port))
                {
                    result = @"<p>Secure connection established</p>";
                }
            }
            catch(Exception ex)
            {
                result = @"<p>Secure connection failed: " + ex.Message + @"</p>";
            }

            return result;
        }
    }
}
