/*
 * Declares report access for one safety plan: fetch its report data, or request a site safety plan
 * download, which returns a Guid.
 */
using System;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.SafetyPlan.Contracts
{    
    [TWExport]
    public interface ISafetyPlanReportService
    {
        [TWExport]
        SafetyPlanReportDto GetSafetyPlanReportData(Principal p, Guid safetyPlanHeaderId);

        [TWExport()]
        Guid DownloadSiteSafetyPlanReport(Principal p, Guid safetyPlanHeaderId);
    }
}
