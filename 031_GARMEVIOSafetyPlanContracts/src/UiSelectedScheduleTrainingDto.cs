/*
 * Holds weekly and monthly schedule choices: an optional time of day and a list of day numbers for
 * each.
 */
namespace GARMEVIO.SafetyPlan.Contracts
{
    using System;
    using System.Collections.Generic;
    using GARMEVIO.Library.Export;

    public class UiSelectedScheduleTrainingDto
    {
        public TimeSpan? WeeklyTimeOfDay { get; set; }

        /// <summary>
        /// Both lists start empty rather than null; WeeklyTimeOfDay is the only property without
        /// TwItemInfo.
        /// </summary>
        [TwItemInfo]
        public List<int> WeeklyDayOfWeek { get; set; } = new List<int>();

        [TwItemInfo]
        public TimeSpan? MonthlyTimeOfDay { get; set; }

        [TwItemInfo]
        public List<int> MonthlyDayOfMonth { get; set; } = new List<int>();
    }
}
