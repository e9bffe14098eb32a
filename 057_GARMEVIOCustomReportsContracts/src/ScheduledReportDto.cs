using System;
namespace GARMEVIO.CustomReports.Contracts {
    public class ScheduledReportDto {
        public string OrgId { get; set; }
        public Guid? UserId { get; set; }
        /// <summary>
        /// Equals the custom report's id when the schedule is created along with the report.
        /// </summary>
        public Guid ScheduledReportId { get; set; } // this is actually the same as a CustomReportId (for when the report is been created). 
        public Guid ReportId { get; set; }     // this is the id used in bg.report_schedule, to get the corresponding id from custom report
        public Guid? CrontabEntryId { get; set; }
        public string TimezoneId { get; set; }
        /// <summary>
        /// Read together with TimezoneId to work out when the report runs.
        /// </summary>
        public string CronExpression { get; set; }
        /// <summary>
        /// Null means send on every run, with no row threshold.
        /// </summary>
        public int? RecordCountGreaterThan { get; set; }
        public Guid StartedById { get; set; } // this is SYSTEM user
        public DateTimeOffset StartOn { get; set; }
        public string UserGroupData { get; set; }
        public Format Format { get; set; }
    }
}
