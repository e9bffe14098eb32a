/*
 * Five settable calendar records: a stored calendar whose contents sit in a byte array, plus
 * work-day, appointment, holiday and note shapes. Nothing here converts between the byte array and
 * the other types.
 */
namespace GARMEVIO.Billing.Contracts.Dtos
{
    using System;

    public class CalendarDto
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Nullable, so a calendar can exist without a cost center.
        /// </summary>
        public Guid? CostCenterId { get; set; }
        public byte[] CalendarInfo { get; set; }
    }

    public class CalendarWorkDayDto
    {
        public DayOfTheWeek DayOfWeek { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public bool IsWorkDay { get; set; }
    }

    public class CalendarAppointmentDto
    {
        public string Name { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public string Note { get; set; }
        public bool IsAllDayEvent { get; set; }
        public bool IsWorkingDay { get; set; }
        public bool IsPaused { get; set; }
    }

    public class CalendarHolidayDto
    {
        public string Name { get; set; }
        public DateTime StartTime { get; set; }
        /// <summary>
        /// Nullable, so a holiday can have no day count set.
        /// </summary>
        public int? NumberOfDays { get; set; }
    }

    public class CalendarNoteDto
    {
        public DateTime Date { get; set; }
        public string Description { get; set; }
    }
}
