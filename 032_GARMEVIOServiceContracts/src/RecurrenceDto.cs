/*
 * Describes a recurrence rule: a byte RecurrenceTypeId, meter, turn and hour targets, a calendar
 * pattern with its start, end and occurrence limits, and an optional AppointmentRecurrence byte
 * array.
 */
using System;

namespace GARMEVIO.Service.Contracts
{
    public class RecurrenceDto
    {
        #region contructors        
        public RecurrenceDto()
        {
        }
        #endregion
        public Guid RecurrenceId { get; set; }
        public string OrgId { get; set; }
        public byte RecurrenceTypeId { get; set; }
        /// <summary>
        /// Meter and Hours are strings, whereas Turns, TargetMeter and TargetHours are nullable
        /// ints.
        /// </summary>
        public string Meter { get; set; }
        public int? Turns { get; set; }
        public int? TargetMeter { get; set; }
        public string Hours { get; set; }
        public int? TargetHours { get; set; }
        public int? OccurrenceDurationMinutes { get; set; }
        public DateTime? OccurrenceStartTime { get; set; }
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
        /// <summary>
        /// A flag beside AppointmentRecurrence; nothing in this class checks it against the Pattern
        /// and Range fields, or against whether the array is null.
        /// </summary>
        public bool UseAppointmentRecurrenceBytes { get; set; }
        public byte[] AppointmentRecurrence { get; set; }
        
    }
}
