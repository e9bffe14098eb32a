/*
 * Holds a phone-call record with its contact details, message, linked transaction and nullable
 * dates.
 */
using System;

namespace GARMEVIO.Erp.Contracts
{
    public class NetSuitePhoneCall
    {
        public DateTime? CreatedDate { get; set; }
        public string Assigned { get; set; }
        public string Contact { get; set; }
        public String Email { get; set; }
        public String Title { get; set; }
        public string Message { get; set; }
        public String Phone { get; set; }
        public string Transaction { get; set; }
        /// <summary>
        /// A nullable char, not a bool, so it keeps whatever single character was stored.
        /// </summary>
        public char? IsTimedEvent { get; set; }
        public DateTime? StartDate { get; set; }
        /// <summary>
        /// Start and end times are strings kept apart from their nullable dates, so combining them
        /// needs parsing.
        /// </summary>
        public string StartTime { get; set; }
        public DateTime? EndDate { get; set; }
        public string EndTime { get; set; }
        public DateTime? CompletedDate { get; set; }
        public DateTime? CalendarDate { get; set; }
        public DateTime? LastModifiedDate { get; set; }
    }
}
