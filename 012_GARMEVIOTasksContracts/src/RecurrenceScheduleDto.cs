/*
 * Carries one recurrence schedule, keyed by RecurrenceScheduleId and tied to a task through
 * TaskId. Every occurrence, pattern and range field is nullable, so a schedule may leave any of
 * them unset, and the byte fields hold raw codes with no enum attached.
 */
using System;

namespace GARMEVIO.Tasks.Contracts
{
    public class RecurrenceScheduleDto
    {
         public Guid RecurrenceScheduleId { get; set; }
        public string OrgId { get; set; }
        public Guid TaskId { get; set; }
        public int?  OccurrenceDurationMinutes   { get; set; }
        public DateTime?  OccurrenceStartTime   { get; set; }
        public int?  PatternDayOfMonth   { get; set; }
        public byte?   PatternDaysOfWeek   { get; set; }
        public byte?   PatternFrequency   { get; set; }
        public int?  PatternInterval   { get; set; }
        public int?  PatternMonthOfYear   { get; set; }
        public byte?  PatternOccurrenceOfDayInMonth   { get; set; }
        public byte?   PatternType   { get; set; }
        public DateTime?  RangeEndDate   { get; set; }
        public byte?   RangeLimit   { get; set; }
        public int?  RangeMaxOccurrences   { get; set; }
        public DateTime?  RangeStartDate   { get; set; }
    }
}
