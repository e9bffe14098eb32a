/*
 * Links a scheduled report to one recipient or role in an organization, shaped like FolderUserDto
 * but keyed by ScheduledReportId.
 */
using System;

namespace GARMEVIO.CustomReports.Contracts
{
    public class ScheduledReportUserDto
    {
        public Guid ScheduledReportUsersId { get; set; }
        public Guid ScheduledReportId { get; set; }
        public string OrgId { get; set; }
        public int UserGroupType { get; set; }
        public Guid RecipientsId { get; set; }
        public Guid RolesId { get; set; }
    }
}
