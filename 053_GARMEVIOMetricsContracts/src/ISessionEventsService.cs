/*
 * Saves session events and queries them. Save and BeginSave each come in two overloads, one that
 * takes a Principal and one that does not.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Metrics.Contracts
{
    [TWExport]
    public interface ISessionEventsService
    {
        /// <summary>
        /// Unlike the click-event Save, both overloads here take orgId explicitly, even when a
        /// Principal is passed.
        /// </summary>
        [TWExport]
		void Save(Principal p, Guid id, string orgId, Guid sessionId, Guid installId, Guid entityId, DateTime createdOn, SessionEventType type, Source source, string version, string platform, string osVersion, string osProductName, string machineName);

        void Save(Guid id, string orgId, Guid sessionId, Guid installId, Guid entityId, DateTime createdOn, SessionEventType type, Source source, string version, string platform, string osVersion, string osProductName, string machineName);

        /// <summary>
        /// The export attribute marks this overload to run on a background thread and leaves it out
        /// of the docs. It takes the same parameters as Save.
        /// </summary>
        [TWExport(
            DocAccessibility = DocAccessibility.None,
            IsBackgroundThread = true)]
        void BeginSave(Principal p, Guid id, string orgId, Guid sessionId, Guid installId, Guid entityId, DateTime createdOn, SessionEventType type, Source source, string version, string platform, string osVersion, string osProductName, string machineName);

        /// <summary>
        /// The non-Principal BeginSave has no export attribute, just like the non-Principal Save.
        /// </summary>
        void BeginSave(Guid id, string orgId, Guid sessionId, Guid installId, Guid entityId, DateTime createdOn, SessionEventType type, Source source, string version, string platform, string osVersion, string osProductName, string machineName);

		/// <summary>
		/// Returns int counts keyed by string for a date range. When orgIds is null, which is its
		/// default, no org list is passed.
		/// </summary>
		Dictionary<string, int> GetActiveDesktopCounts(Principal p, DateTime from, DateTime to, IList<string> orgIds = null);

		/// <summary>
		/// Selects a single calendar month by year and month number.
		/// </summary>
		List<SessionEvent> GetAll(Principal p, int year, int month);

		/// <summary>
		/// Selects by date range. It optionally narrows to the given orgIds, which are null by
		/// default.
		/// </summary>
		List<SessionEvent> GetAll(Principal p, DateTime from, DateTime to, IList<string> orgIds = null);
    }
}
