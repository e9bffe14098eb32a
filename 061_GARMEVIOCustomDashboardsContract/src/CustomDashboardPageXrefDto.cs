/*
 * Assigns a dashboard to a page for one user in an organisation, with audit fields and the page
 * name. Lists of these are passed to and returned by the service's page assignment methods.
 */
using System;

namespace GARMEVIO.CustomDashboards.Contracts
{
    public class CustomDashboardPageXrefDto
    {
        public Guid CustomDashboardPageXrefId { get; set; }
        public Guid CustomDashboardId { get; set; }

        public Guid CustomPageId { get; set; }
        public Guid UserID { get; set; }
        public Guid CreatedById { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public Guid ModifiedById { get; set; }
        public DateTimeOffset ModifiedOn { get; set; }
        public string OrgId { get; set; }
        public string PageName { get; set; }

    }
}
