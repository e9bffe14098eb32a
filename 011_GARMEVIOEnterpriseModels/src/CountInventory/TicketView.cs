/*
 * A count ticket plus the display name of its location.
 */
using GARMEVIO.Enterprise.Models.Common;

namespace GARMEVIO.Enterprise.Models.CountInventory
{
    public class TicketView : CountTicket
    {
        public string Location { get; set; }
        public TicketView() { }
        /// <summary>
        /// Copies all eight CountTicket fields. Location is not on CountTicket and stays null until
        /// set.
        /// </summary>
        public TicketView(CountTicket ticket)
        {
            Id = ticket.Id;
            CountLocationId = ticket.CountLocationId;
            Summary = ticket.Summary;
            TicketNumber = ticket.TicketNumber;
            CreatedOn = ticket.CreatedOn;
            ClosedOn = ticket.ClosedOn;
            Status = ticket.Status;
            IsDeleted = ticket.IsDeleted;
        }
    }
}
