/*
 * Schedule choices that IScheduledReportsService converts to cron text with ToCronExpression and
 * back with ToUiSchedule; times are TimeSpans.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.CustomReports.Contracts {
    /// <summary>
    /// Object used in our cron expression.
    /// </summary>
    public class UiSelectedScheduleDto {
        public TimeSpan? DailyTimeOfDay { get; set; }

        /// <summary>
        /// Starts as an empty list, so an unset weekly choice is empty rather than null.
        /// </summary>
        public List<int> WeeklyDayOfWeek { get; set; } = new List<int>();
        public TimeSpan? WeeklyTimeOfDay { get; set; }
        public int? MonthlyDayAbsolute { get; set; }
        public TimeSpan? MonthlyTimeOfDay { get; set; }
    }
}
