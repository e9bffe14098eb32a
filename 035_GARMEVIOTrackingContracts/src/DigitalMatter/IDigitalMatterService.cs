using System.Collections.Generic;
using GARMEVIO.Library.Http;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Tracking.Contracts.DigitalMatter
{
    public interface IDigitalMatterService
    {
        /// <summary>
        /// Determines whether the basic authentication is valid for the HTTP request.
        /// </summary>
        bool IsValidRequest(BasicAuth basicAuth);

        /// <summary>
        /// Parse a digital matter request.
        /// </summary>
        /// <param name="log">The logging interface</param>
        /// <param name="body">The json body of the request</param>
        IEnumerable<BleEvent> ParseDigitalMatterRequestBody(
            ILog log,
            string body);

        /// <summary>
        /// Reads battery data from the same raw body that is passed to the body parser.
        /// </summary>
        BleBatteryEvent GetDigitalMatterBatteryEvent(string body);
    }
}
