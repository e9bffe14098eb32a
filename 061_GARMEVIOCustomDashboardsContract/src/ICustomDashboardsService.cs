/*
 * Service contract for custom dashboards. It saves, reads, lists, copies and deletes dashboards,
 * lists chart types and pages, assigns dashboards to pages, and saves and fetches element jobs.
 * Most calls take a Principal for the calling user, but GetCustomDashboardDto takes an org id
 * instead and has no TWExport attribute.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CustomDashboards.Contracts
{
    [TWExport]
    [TWRequireFlags("ShowCustomDashboards")]
    public interface ICustomDashboardsService
    {
        [TWExport]
        void Save(Principal p, CustomDashboardDto dashboard);

        [TWExport]
        CustomDashboardViewDto GetCustomDashboard(Principal p, Guid dashboardId);

        [TWExport]
        List<CustomDashboardViewDto> GetAllCustomDashboards(Principal p);

        /// <summary>
        /// Unlike the other exported methods, delete passes extra TWExport arguments, including the
        /// name DeleteCustomDashboards.
        /// </summary>
        [TWExport(null, true, true, false, false, false, null, new[] { "DeleteCustomDashboards" })]
        void DeleteCustomDashboard(Principal p, Guid dashboardId);

        CustomDashboardDto GetCustomDashboardDto(string orgId, Guid dashboardId);

        /// <summary>
        /// Chart types and pages are fetched without a Principal or any other argument.
        /// </summary>
        [TWExport]
        List<CustomDashboardChartTypesDto> GetCustomDashboardChartTypes();
        [TWExport]
        List<CustomDashboardPagesDto> GetCustomDashboardPages();
        [TWExport]
        void AssignCustomDashboardToPage(Principal p, List<CustomDashboardPageXrefDto> dashboard);
        [TWExport]
        List<CustomDashboardPageXrefDto> GetAssignedDashboardXref(Principal p);
        [TWExport]
        void CopyDashboard(Principal p, CustomDashboardDto customDashboardDto);

        [TWExport]
        void SaveDashboardJobs(Principal p, DashboardJobsDto dashboardJobs);

        /// <summary>
        /// This takes an entity id alongside the element id.
        /// </summary>
        [TWExport]
        List<DashboardJobsDto> GetDashboardJob(Principal p, Guid dashbordElementId, Guid entityId);
    }

}
