/*
 * Holds one recurrence schedule keyed by a Guid: a start time, a set of integer Pattern codes for
 * how occurrences repeat, and a range given by start date, end date and an integer limit.
 */
namespace GARMEVIO.SafetyPlan.Contracts
{
    using System;

    using GARMEVIO.Library.Export;

    public class FrequencyDto
    {
        [TwItemInfo]
        public Guid FrequencyScheduleId { get; set; }

        [TwItemInfo]
        public string OrgId { get; set; }

        [TwItemInfo]
        public DateTime OccurrenceStartTime { get; set; }

        /// <summary>
        /// The Pattern values are bare ints with no enum or range checks here, so unset ones read
        /// as 0.
        /// </summary>
        [TwItemInfo]
        public int PatternDayOfMonth { get; set; }

        [TwItemInfo]
        public int PatternDaysOfWeek { get; set; }

        [TwItemInfo]
        public int PatternFrequency { get; set; }

        [TwItemInfo]
        public int PatternInterval { get; set; }

        [TwItemInfo]
        public int PatternMonthOfYear { get; set; }

        [TwItemInfo]
        public int PatternOccurrenceOfDayInMonth { get; set; }

        [TwItemInfo]
        public int PatternType { get; set; }

        /// <summary>
        /// RangeEndDate is not nullable; an unset end reads as DateTime.MinValue rather than null.
        /// </summary>
        [TwItemInfo]
        public DateTime RangeEndDate { get; set; }

        [TwItemInfo]
        public int RangeLimit { get; set; }

        [TwItemInfo]
        public DateTime RangeStartDate { get; set; }
    }
}
