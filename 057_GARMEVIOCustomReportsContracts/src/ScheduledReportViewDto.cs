/*
 * One scheduled report row for display: its recipient, name and readable schedule text. It also
 * holds the daily, weekly and monthly parts, with times as int minutes.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.CustomReports.Contracts {
    public class ScheduledReportViewDto {
        public Guid ScheduledReportId { get; set; }
        public string Recipient { get; set; }
        public string Name { get; set; }
        public Guid ReportId {  get; set; }
        public int? DailyTimeOfDayInMinutes { get; set; }

        /// <summary>
        /// Weekdays as ints, like UiSelectedScheduleDto.WeeklyDayOfWeek, whereas ReportScheduleDto
        /// has one checkbox string per day.
        /// </summary>
        public List <int> WeeklyDaysOfWeek { get; set; }

        public int? WeeklyTimeOfDayInMinutes { get; set; }
        public int? MonthlyDayAbsolute { get; set; }
        public int? MonthlyTimeOfDayInMinutes { get; set; }
        public string Schedule { get; set; }
        public int? RecordCountGreaterThan { get; set; }
        public int UserGroupType { get; set; }
        public string UserGroupValue { get; set; }
        public string Format { get; set; }
    }
}
