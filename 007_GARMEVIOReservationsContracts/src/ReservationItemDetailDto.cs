/*
 * Describes one detail entry under a reservation item; every value field is nullable and the
 * strings default to null, so any field may be absent.
 */
using System;

namespace GARMEVIO.Reservations.Contracts
{
    public class ReservationItemDetailDto
    {
        public Guid? Id { get; set; }
        public int? Quantity { get; set; }
        public DateTime? CreatedOn { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public Guid? FromId { get; set; }
        public string From { get; set; }
        public string Status { get; set; }
        public string Document { get; set; }
    }
}
