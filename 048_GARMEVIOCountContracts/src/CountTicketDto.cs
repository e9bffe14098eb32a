/*
 * Ticket data shaped for display. It adds org, location and stockpoint ids and readable names for
 * location, status and users.
 */
using System;

namespace GARMEVIO.Count.Contracts
{
    /// <summary>
    /// Open takes the value 2 implicitly. A default of zero matches neither member.
    /// </summary>
    public enum CountTicketStatus
    {
        Closed = 1,
        Open
    }

    /// <summary>
    /// A container of data to pass between client and server for display.
    /// </summary>
    public class CountTicketDto
    {
        public Guid Id { get; set; }
        public string OrgId { get; set; }
        public Guid LocationId { get; set; }
        public string Location { get; set; }
        public Guid StockpointId { get; set; }
        public string Summary { get; set; }
        public string Number { get; set; }
        /// <summary>
        /// Carries the numeric value of CountTicketStatus, with the readable text in Status.
        /// </summary>
        public int StatusId { get; set; }
        public string Status { get; set; }
        public bool Deleted { get; set; }
        public DateTime CreatedOn { get; set; }
        public Guid? CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        public Guid? ModifiedById { get; set; }
        public string ModifiedBy { get; set; }
        /// <summary>
        /// Not nullable, unlike CountTicket.ClosedOn, so an unset value is DateTime.MinValue.
        /// </summary>
        public DateTime ClosedOn { get; set; }
    }
}
