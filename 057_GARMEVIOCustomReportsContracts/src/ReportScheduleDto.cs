/*
 * Schedule input for IScheduledReportsService.CreateScheduledReport and CreateScheduledReportDto,
 * which turn it into a ScheduledReportDto. Most choices are strings, including each weekday
 * checkbox and UseRecordCount.
 */
using System;

namespace GARMEVIO.CustomReports.Contracts {
    public class ReportScheduleDto {
        public string TimezoneId { get; set; }
        public string UserGroupValue { get; set; }
        public int? UserGroupType { get; set; }
        public Guid? ReportId { get; set; }
        /// <summary>
        /// Format is a string here but the Format enum in ScheduledReportDto.
        /// </summary>
        public string Format { get; set; }
        public string Frequency { get; set; }
        public string CheckboxMonday { get; set; }
        public string CheckboxTuesday { get; set; }
        public string CheckboxWednesday { get; set; }
        public string CheckboxThursday { get; set; }
        public string CheckboxFriday { get; set; }
        public string CheckboxSaturday { get; set; }
        public string CheckboxSunday { get; set; }
        /// <summary>
        /// Times of day are minutes held as doubles here, but ints in ScheduledReportViewDto and
        /// TimeSpans in UiSelectedScheduleDto.
        /// </summary>
        public double? WeeklyTimeOfDayInMinutes { get; set; }
        public double? DailyTimeOfDayInMinutes { get; set; }
        public double? MonthlyTimeOfDayInMinutes { get; set; }
        public string UseRecordCount { get; set; }
        public int? RecordCountGreaterThan { get; set; }
        public int? MonthlyDayAbsolute { get; set; }
    }
}
