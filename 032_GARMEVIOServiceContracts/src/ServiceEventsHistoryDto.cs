/*
 * Explains one history entry for a service event: OnDate, OnMeter, OnHour and OnTurn each have an
 * explanation string, and the matching Found fields sit alongside them.
 */
using System;

namespace GARMEVIO.Service.Contracts
{
    public class ServiceEventsHistoryDto
    {
        public Guid Id { get; set; }
        public string Reason { get; set; }
        /// <summary>
        /// Every value here is a string, dates and numbers included, unlike the typed fields of
        /// ServiceScheduleViewRow.
        /// </summary>
        public string OnDate { get; set; }
        public string OnMeter { get; set; }
        public string OnHour { get; set; }
        public string OnTurn { get; set; }
        public string OnDateExplanation { get; set; }
        public string OnMeterExplanation { get; set; }
        public string OnHourExplanation { get; set; }
        public string OnTurnExplanation { get; set; }
        public string FoundDate { get; set; }
        public string FoundMeter { get; set; }
        public string FoundHour { get; set; }
        public string FoundTurn { get; set; }
        public string Explanation { get; set; }
    }
}
