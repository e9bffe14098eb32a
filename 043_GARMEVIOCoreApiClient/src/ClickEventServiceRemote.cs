/*
 * Client proxy for the remote click-event service, built like the other *ServiceRemote classes:
 * each method fills a dictionary from GetContents with one AppendContent call per argument and
 * sends it under an operation name. Both Save overloads use the operation name "Save". The
 * principal-based one carries "p", while the obsolete one carries "entityId" and "orgId" instead.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Ninject;
using GARMEVIO.CoreApi.Client;
using GARMEVIO.Metrics.Contracts;
using GARMEVIO.Users.Client;

#region GARMEVIO.CodeGen

namespace GARMEVIO.CoreApi.Client
{
    public class ClickEventServiceRemote : ApiClientBase, GARMEVIO.Metrics.Contracts.IClickEventService
    {
        public ClickEventServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "ClickEventService";
        }

		/// <summary>
		/// Reads a list of click events in one call, and the only argument sent is the
		/// excludeInternalOrgs flag.
		/// </summary>
		[Obsolete]
		public System.Collections.Generic.List<GARMEVIO.Metrics.Contracts.ClickEvent> Find(System.Boolean excludeInternalOrgs)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "excludeInternalOrgs", excludeInternalOrgs);
			string methodName = "Find";
			System.Collections.Generic.List<GARMEVIO.Metrics.Contracts.ClickEvent> result = SendRequest<System.Collections.Generic.List<GARMEVIO.Metrics.Contracts.ClickEvent>>(methodName, contents, true);
			return result;
		}

		/// <summary>
		/// Appends twelve values. The nullable ids (anonUserId, sessionEventId and installId) are
		/// handed to AppendContent as they are, so a null id is not skipped by this method. The
		/// props dictionary goes as a single value under "props", and recordedOn is the caller's
		/// timestamp.
		/// </summary>
		public void Save(GARMEVIO.Users.Client.Principal p, System.Guid clickEventId, System.Guid? anonUserId, System.Guid? sessionEventId, System.Guid? installId, System.String version, System.String module, System.String name, GARMEVIO.Metrics.Contracts.ClickEventType type, GARMEVIO.Metrics.Contracts.Source source, System.Collections.Generic.Dictionary<string,string> props, System.DateTime recordedOn)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "clickEventId", clickEventId);
			AppendContent(contents, "anonUserId", anonUserId);
			AppendContent(contents, "sessionEventId", sessionEventId);
			AppendContent(contents, "installId", installId);
			AppendContent(contents, "version", version);
			AppendContent(contents, "module", module);
			AppendContent(contents, "name", name);
			AppendContent(contents, "type", type);
			AppendContent(contents, "source", source);
			AppendContent(contents, "props", props);
			AppendContent(contents, "recordedOn", recordedOn);
			string methodName = "Save";
			SendRequest(methodName, contents, true);
		}

		/// <summary>
		/// This obsolete overload has no principal but sends entityId and orgId explicitly. Apart
		/// from those keys and the missing "p", its request has the same keys in the same order as
		/// the principal-based Save.
		/// </summary>
		[Obsolete]
		public void Save(System.Guid clickEventId, System.Guid? entityId, System.Guid? anonUserId, System.String orgId, System.Guid? sessionEventId, System.Guid? installId, System.String version, System.String module, System.String name, GARMEVIO.Metrics.Contracts.ClickEventType type, GARMEVIO.Metrics.Contracts.Source source, System.Collections.Generic.Dictionary<string,string> props, System.DateTime recordedOn)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "clickEventId", clickEventId);
			AppendContent(contents, "entityId", entityId);
			AppendContent(contents, "anonUserId", anonUserId);
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "sessionEventId", sessionEventId);
			AppendContent(contents, "installId", installId);
			AppendContent(contents, "version", version);
			AppendContent(contents, "module", module);
			AppendContent(contents, "name", name);
			AppendContent(contents, "type", type);
			AppendContent(contents, "source", source);
			AppendContent(contents, "props", props);
			AppendContent(contents, "recordedOn", recordedOn);
			string methodName = "Save";
			SendRequest(methodName, contents, true);
		}
    }
}
#endregion
