/*
 * Records and lists click events. Each Save overload identifies the user in its own way: one takes
 * a Principal, the other takes entity and org ids directly.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Metrics.Contracts
{
    [TWExport]
    public interface IClickEventService
	{
		/// <summary>
		/// Internal orgs are left out unless the caller passes false.
		/// </summary>
		List<ClickEvent> Find(bool excludeInternalOrgs = true);

        /// <summary>
        /// Only this overload carries the export attribute. It takes no entity or org id, so those
        /// come from the Principal.
        /// </summary>
        [TWExport]
        void Save(Principal p, Guid clickEventId, Guid? anonUserId, Guid? sessionEventId, Guid? installId, string version, string module, string name, ClickEventType type, Source source, Dictionary<string, string> props, DateTime recordedOn);

		/// <summary>
		/// Takes the same arguments as the Principal overload, plus an explicit nullable entityId
		/// and an orgId.
		/// </summary>
		void Save(Guid clickEventId, Guid? entityId, Guid? anonUserId, string orgId, Guid? sessionEventId, Guid? installId, string version, string module, string name, ClickEventType type, Source source, Dictionary<string, string> props, DateTime recordedOn);
	}
}
