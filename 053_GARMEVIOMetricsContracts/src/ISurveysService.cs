/*
 * Returns a beta feedback link for a feature and a session.
 */
using System;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Metrics.Contracts
{
    [TWExport]
    public interface ISurveysService
    {
        /// <summary>
        /// Only the Principal overload is exported. The other overload takes just the feature and
        /// the session id.
        /// </summary>
        [TWExport]
        string GetBetaFeedbackLink(Principal p, string feature, Guid sessionId);

        string GetBetaFeedbackLink(string feature, Guid sessionId);
    }
}
