/*
 * Records an asynchronous job tied to one dashboard element for a user, with the time it last
 * refreshed and audit fields. The service saves these records and looks them up by element.
 */
using System;

namespace GARMEVIO.CustomDashboards.Contracts
{
    public class DashboardJobsDto
    {
        public Guid DashboardJobsId { get; set; }
        public Guid CustomDashbordElementId { get; set; }
        public Guid AsyncJobId { get; set; }
        public DateTimeOffset LastRefreshTime { get; set; }
        public string OrgId { get; set; }
        public Guid UserID { get; set; }
        public Guid CreatedById { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public Guid ModifiedById { get; set; }
        public DateTimeOffset ModifiedOn { get; set; }
    }
}
