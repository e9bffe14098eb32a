/*
 * Reports client errors to the remote ErrorsService. Through calls marked obsolete, it also
 * searches and dismisses errors and lists the organisations they affect. Each method builds a
 * fresh content container, adds its arguments under their parameter names and sends it to the
 * remote method named in apiMethod. Both Save overloads share the remote name "Save", so the set
 * of keys is what separates them: the first sends a Principal as "p", the obsolete one sends orgId
 * and receivedBy instead.
 */
namespace GARMEVIO.CoreApi.Client
{
    using System;
    using System.Collections.Generic;
    using GARMEVIO.Library.Http;
    using GARMEVIO.Metrics.Contracts;
    using GARMEVIO.Users.Client;

    public class ErrorsServiceRemote : ApiClientBase, IErrorsService
    {
        public ErrorsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            this.ServiceName = "ErrorsService";
        }

        /// <summary>
        /// Appends all nine values in parameter order with no client-side checks. Nullable priority
        /// and createdOn are appended as given, even when null. Renaming a key here would send that
        /// value under a different name.
        /// </summary>
        public void Save(
            Principal p,
            Guid id,
            string formName,
            string message,
            string stackTrace,
            string notes,
            int? priority,
            DateTime? createdOn,
            string appVersion)
        {
            var content = this.GetContents();
            this.AppendContent(content, "p", p);
            this.AppendContent(content, "id", id);
            this.AppendContent(content, "formName", formName);
            this.AppendContent(content, "message", message);
            this.AppendContent(content, "stackTrace", stackTrace);
            this.AppendContent(content, "notes", notes);
            this.AppendContent(content, "priority", priority);
            this.AppendContent(content, "createdOn", createdOn);
            this.AppendContent(content, "appVersion", appVersion);
            var apiMethod = "Save";
            this.SendRequest(apiMethod, content, true);
        }

        /// <summary>
        /// Takes the org and the reporter as plain strings where the other overload takes a
        /// Principal. All other keys are the same.
        /// </summary>
        [Obsolete]
        public void Save(
            Guid id,
            string orgId,
            string receivedBy,
            string formName,
            string message,
            string stackTrace,
            string notes,
            int? priority,
            DateTime? createdOn,
            string appVersion)
        {
            var content = this.GetContents();
            this.AppendContent(content, "id", id);
            this.AppendContent(content, "orgId", orgId);
            this.AppendContent(content, "receivedBy", receivedBy);
            this.AppendContent(content, "formName", formName);
            this.AppendContent(content, "message", message);
            this.AppendContent(content, "stackTrace", stackTrace);
            this.AppendContent(content, "notes", notes);
            this.AppendContent(content, "priority", priority);
            this.AppendContent(content, "createdOn", createdOn);
            this.AppendContent(content, "appVersion", appVersion);
            var apiMethod = "Save";
            this.SendRequest(apiMethod, content, true);
        }

        /// <summary>
        /// The whole criteria object goes under the single key "c", and results come back as a list
        /// of ErrorSearchResult.
        /// </summary>
        [Obsolete]
        public List<ErrorSearchResult> GetBySearch(ErrorSummarySearchCriteria c)
        {
            var content = this.GetContents();
            this.AppendContent(content, "c", c);
            var apiMethod = "GetBySearch";
            var result = this.SendRequest<List<ErrorSearchResult>>(apiMethod, content, true);
            return result;
        }

        /// <summary>
        /// Dismiss and GetAffectedOrgs both address an error by the same three keys: message,
        /// stackTrace and appVersion. This one reads no reply.
        /// </summary>
        [Obsolete]
        public void Dismiss(string message, string stackTrace, string appVersion)
        {
            var content = this.GetContents();
            this.AppendContent(content, "message", message);
            this.AppendContent(content, "stackTrace", stackTrace);
            this.AppendContent(content, "appVersion", appVersion);
            var apiMethod = "Dismiss";
            this.SendRequest(apiMethod, content, true);
        }

        /// <summary>
        /// Sends the same three keys as Dismiss but reads a list of AffectedOrg back.
        /// </summary>
        [Obsolete]
        public List<AffectedOrg> GetAffectedOrgs(string message, string stackTrace, string appVersion)
        {
            var content = this.GetContents();
            this.AppendContent(content, "message", message);
            this.AppendContent(content, "stackTrace", stackTrace);
            this.AppendContent(content, "appVersion", appVersion);
            var apiMethod = "GetAffectedOrgs";
            var result = this.SendRequest<List<AffectedOrg>>(apiMethod, content, true);
            return result;
        }
    }
}
