/*
 * Declares dashboard data and message queries. FindData and GetMetrics carry DeprecatedAttribute,
 * take no principal and are not marked with TWExport. The message queries follow the paired
 * pattern: the Principal overloads are exported, while GetMessages also has an unattributed orgId
 * form and GetMessageSummary has none.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Dashboards.Contracts
{
    [TWExport(
        requireAuthentication: true,
        recursivelyValidateOrgId: true
    )]
    public interface IDashboardsService
    {
        [DeprecatedAttribute]
        List<DashboardDataPointDto> FindData(
            string orgId,
            int metricId,
            Guid? scopePointId,
            int maxRows = 0,
            SortBy sortBy = SortBy.None,
            bool sortDesc = false
        );

        [DeprecatedAttribute]
        List<DashboardMetricDto> GetMetrics();

        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        List<MessageViewDto> GetMessages(Principal p);
        List<MessageViewDto> GetMessages(string orgId);
        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        MessageSummaryDto GetMessageSummary(Principal p);
    }
}
