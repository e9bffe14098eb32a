using System;
using System.Collections.Generic;
using GARMEVIO.Users.Client;
using GARMEVIO.Users.Contracts;

namespace GARMEVIO.CoreApi.Client {

    /// <summary>
    /// UpdateServiceRemote Class
    /// </summary>
    public class UpdateServiceRemote : ApiClientBase, IUpdateService {

        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateServiceRemote" /> class.
        /// </summary>
        /// <param name="apiUrl">The API URL.</param>
        /// <param name="authToken">The authentication token.</param>
        public UpdateServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken) {
            // Requests from this class are routed to the remote UpdateService.
            ServiceName = "UpdateService";
        }

        /// <summary>
        /// Gets the update path.
        /// </summary>
        /// <param name="p">The p.</param>
        /// <param name="sessionId">The session identifier.</param>
        public string GetUpdatePath(Principal p, Guid sessionId) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "sessionId", sessionId);
            string funcName = "GetUpdatePath";
            // The reply is passed back as a plain string. This client does not check it or resolve
            // it as a path.
            string r = SendRequest<string>(funcName, contents, true);
            return r;
        }
    }
}
