/*
 * Records client errors and looks them up. Dismiss and GetAffectedOrgs identify an error by its
 * message, stack trace and app version, which are the same three fields that ErrorSearchResult
 * carries.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Metrics.Contracts
{
    [TWExport]
    public interface IErrorsService
    {
        /// <summary>
        /// Only this Save overload is exported. It takes no org id, while the other overload takes
        /// an orgId and a receivedBy value.
        /// </summary>
        [TWExport]
        void Save(Principal p, Guid id, string formName, string message, string stackTrace, string notes, int? priority, DateTime? createdOn, string appVersion);

        void Save(Guid id, string orgId, string receivedBy, string formName, string message, string stackTrace, string notes, int? priority, DateTime? createdOn, string appVersion);

        /// <summary>
        /// The criteria object has an IncludeDismissed flag, which ties this search to Dismiss.
        /// </summary>
        List<ErrorSearchResult> GetBySearch(ErrorSummarySearchCriteria c);

        void Dismiss(string message, string stackTrace, string appVersion);

        List<AffectedOrg> GetAffectedOrgs(string message, string stackTrace, string appVersion);
    }
}
