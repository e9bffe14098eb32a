/*
 * One reservation line: a quantity of a model, tied to its header by ReservationHeaderId.
 */
using System;

namespace GARMEVIO.Reservations.Contracts
{
    public class ReservationLineDto
    {
        public Guid ReservationLineId { get; set; }
        public Guid ReservationHeaderId { get; set; }
        public Guid ModelId { get; set; }
        public int Quantity { get; set; }
    }
}
