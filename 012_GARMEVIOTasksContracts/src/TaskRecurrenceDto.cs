/*
 * Holds one task recurrence record as plain settable properties, linking it to a task and
 * organization, with no validation or logic of its own.
 */
using System;

namespace GARMEVIO.Tasks.Contracts
{
    public class TaskRecurrenceDto
    {
        public Guid RecurrenceId { get; set; }
        public string OrgId { get; set; }
        public Guid TaskId { get; set; }
        /// <summary>
        /// Unlike the pattern fields, this is not nullable, so an unset value reads as 0.
        /// </summary>
        public byte RecurrenceTypeId { get; set; }
        public int? OccurrenceDurationMinutes { get; set; }
        public DateTime? OccurrenceStartTime { get; set; }
        /// <summary>
        /// The pattern and range values below are all optional; nothing here requires any
        /// combination of them.
        /// </summary>
        public int? PatternDayOfMonth { get; set; }
        public byte? PatternDaysOfWeek { get; set; }
        public byte? PatternFrequency { get; set; }
        public int? PatternInterval { get; set; }
        public int? PatternMonthOfYear { get; set; }
        public byte? PatternOccurrenceOfDayInMonth { get; set; }
        public byte? PatternType { get; set; }
        public DateTime? RangeEndDate { get; set; }
        public byte? RangeLimit { get; set; }
        public int? RangeMaxOccurrences { get; set; }
        public DateTime? RangeStartDate { get; set; }
        public bool UseAppointmentRecurrenceBytes { get; set; }
        /// <summary>
        /// Nothing in this class ties this array to the flag above.
        /// </summary>
        public byte[] AppointmentRecurrence { get; set; }
    }
}
