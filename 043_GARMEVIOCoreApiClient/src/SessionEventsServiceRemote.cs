/*
 * Packages session-event saves and queries as requests. Each method starts a fresh collection from
 * GetContents, adds every argument under a key equal to its parameter name, and sends it through
 * SendRequest with a fixed action name. Save and BeginSave each have two overloads carrying the
 * same thirteen event fields. The newer overload adds the principal under "p" first, while the
 * [Obsolete] one leaves it out. The two GetAll overloads share one action name and differ only in
 * their keys.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.CoreApi.Client;
using GARMEVIO.Metrics.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class SessionEventsServiceRemote : ApiClientBase, ISessionEventsService
    {
        public SessionEventsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            ServiceName = "SessionEventsService";
        }

        /// <summary>
        /// The caller supplies the event id and createdOn, and both are sent as given; nothing here
        /// generates or checks them, so Guid.Empty or a default DateTime is passed through
        /// unchanged.
        /// </summary>
        public void Save(Principal p, Guid id, string orgId, Guid sessionId, Guid installId, Guid entityId, DateTime createdOn, SessionEventType type, Source source, string version, string platform, string osVersion, string osProductName, string machineName)
        {
            var contents = GetContents();

            AppendContent(contents, "p", p);

            AppendContent(contents, "id", id);

            AppendContent(contents, "orgId", orgId);

            AppendContent(contents, "sessionId", sessionId);

            AppendContent(contents, "installId", installId);

            AppendContent(contents, "entityId", entityId);

            AppendContent(contents, "createdOn", createdOn);

            // The enum values type and source go through AppendContent like every other value, so
            // their encoding is up to that helper.
            AppendContent(contents, "type", type);

            AppendContent(contents, "source", source);

            AppendContent(contents, "version", version);

            AppendContent(contents, "platform", platform);

            AppendContent(contents, "osVersion", osVersion);

            AppendContent(contents, "osProductName", osProductName);

            AppendContent(contents, "machineName", machineName);

            const string action = "Save";

            SendRequest(action, contents, retryOnError: true);
        }

        /// <summary>
        /// Uses the same keys and action as the principal overload minus "p", so this method sends
        /// no user identity.
        /// </summary>
        [Obsolete]
        public void Save(Guid id, string orgId, Guid sessionId, Guid installId, Guid entityId, DateTime createdOn, SessionEventType type, Source source, string version, string platform, string osVersion, string osProductName, string machineName)
        {
            var contents = GetContents();

            AppendContent(contents, "id", id);

            AppendContent(contents, "orgId", orgId);

            AppendContent(contents, "sessionId", sessionId);

            AppendContent(contents, "installId", installId);

            AppendContent(contents, "entityId", entityId);

            AppendContent(contents, "createdOn", createdOn);

            AppendContent(contents, "type", type);

            AppendContent(contents, "source", source);

            AppendContent(contents, "version", version);

            AppendContent(contents, "platform", platform);

            AppendContent(contents, "osVersion", osVersion);

            AppendContent(contents, "osProductName", osProductName);

            AppendContent(contents, "machineName", machineName);

            const string action = "Save";

            SendRequest(action, contents, retryOnError: true);
        }

        /// <summary>
        /// Sends the same fourteen keys as Save but under the action "BeginSave".
        /// </summary>
        public void BeginSave(Principal p, Guid id, string orgId, Guid sessionId, Guid installId, Guid entityId, DateTime createdOn, SessionEventType type, Source source, string version, string platform, string osVersion, string osProductName, string machineName)
        {
            var contents = GetContents();

            AppendContent(contents, "p", p);

            AppendContent(contents, "id", id);

            AppendContent(contents, "orgId", orgId);

            AppendContent(contents, "sessionId", sessionId);

            AppendContent(contents, "installId", installId);

            AppendContent(contents, "entityId", entityId);

            AppendContent(contents, "createdOn", createdOn);

            AppendContent(contents, "type", type);

            AppendContent(contents, "source", source);

            AppendContent(contents, "version", version);

            AppendContent(contents, "platform", platform);

            AppendContent(contents, "osVersion", osVersion);

            AppendContent(contents, "osProductName", osProductName);

            AppendContent(contents, "machineName", machineName);

            const string action = "BeginSave";

            // This is the only call in this file that passes retryOnError: false; the [Obsolete]
            // BeginSave overload below passes true for the same action.
            SendRequest(action, contents, retryOnError: false);
        }

        [Obsolete]
        public void BeginSave(Guid id, string orgId, Guid sessionId, Guid installId, Guid entityId, DateTime createdOn, SessionEventType type, Source source, string version, string platform, string osVersion, string osProductName, string machineName)
        {
            var contents = GetContents();

            AppendContent(contents, "id", id);

            AppendContent(contents, "orgId", orgId);

            AppendContent(contents, "sessionId", sessionId);

            AppendContent(contents, "installId", installId);

            AppendContent(contents, "entityId", entityId);

            AppendContent(contents, "createdOn", createdOn);

            AppendContent(contents, "type", type);

            AppendContent(contents, "source", source);

            AppendContent(contents, "version", version);

            AppendContent(contents, "platform", platform);

            AppendContent(contents, "osVersion", osVersion);

            AppendContent(contents, "osProductName", osProductName);

            AppendContent(contents, "machineName", machineName);

            const string action = "BeginSave";

            SendRequest(action, contents, retryOnError: true);
        }

        /// <summary>
        /// Returns a map from string to count; from, to and orgIds are sent unchanged, with no
        /// check of range order or of a null or empty orgIds list.
        /// </summary>
        [Obsolete]
        public Dictionary<string, int> GetActiveDesktopCounts(Principal p, DateTime from, DateTime to, IList<string> orgIds)
        {
            var contents = GetContents();

            AppendContent(contents, "p", p);

            AppendContent(contents, "from", from);

            AppendContent(contents, "to", to);

            AppendContent(contents, "orgIds", orgIds);

            const string action = "GetActiveDesktopCounts";

            var result = SendRequest<Dictionary<string, int>>(action, contents, retryOnError: true);

            return result;
        }

        /// <summary>
        /// Queries by year and month as plain integers, and nothing checks their range before
        /// sending, so a month such as 13 goes out as it is.
        /// </summary>
        [Obsolete]
        public List<SessionEvent> GetAll(Principal p, int year, int month)
        {
            var contents = GetContents();

            AppendContent(contents, "p", p);

            AppendContent(contents, "year", year);

            AppendContent(contents, "month", month);

            const string action = "GetAll";

            var result = SendRequest<List<SessionEvent>>(action, contents, retryOnError: true);

            return result;
        }

        /// <summary>
        /// Shares the action "GetAll" with the year/month overload; only the keys "from", "to" and
        /// "orgIds" in place of "year" and "month" differ.
        /// </summary>
        [Obsolete]
        public List<SessionEvent> GetAll(Principal p, DateTime from, DateTime to, IList<string> orgIds)
        {
            var contents = GetContents();

            AppendContent(contents, "p", p);

            AppendContent(contents, "from", from);

            AppendContent(contents, "to", to);

            AppendContent(contents, "orgIds", orgIds);

            const string action = "GetAll";

            var result = SendRequest<List<SessionEvent>>(action, contents, retryOnError: true);

            return result;
        }
    }
}
