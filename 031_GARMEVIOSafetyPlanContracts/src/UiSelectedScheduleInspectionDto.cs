/*
 * Holds schedule choices. The weekday and day-of-month lists start empty rather than null, and the
 * times stay null until chosen.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.SafetyPlan.Contracts
{
    public class UiSelectedScheduleInspectionDto
    {
        public List<int> WeeklyDayOfWeek { get; set; } = new List<int>();
        public List<int> MonthlyDayOfMonth { get; set; } = new List<int>();
        public TimeSpan? WeeklyTimeOfDay { get; set; }
        public TimeSpan? MonthlyTimeOfDay { get; set; }
    }
}
