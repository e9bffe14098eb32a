/*
 * Serializable header of an inventory count: its location, number, summary, creation and closing
 * times, status and a deleted flag.
 */
using System;

namespace GARMEVIO.Enterprise.Models.Common
{
    [Serializable]
    public class CountTicket
    {
        public Guid Id { get; set; }
        public DateTime ClosedOn { get; set; }
        public Guid CountLocationId { get; set; }
        public string Summary { get; set; }
        public string TicketNumber { get; set; }
        public DateTime CreatedOn { get; set; }
        public E.CountTicketStatus Status { get; set; }
        public bool IsDeleted { get; set; }
    }
}
