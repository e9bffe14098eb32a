/*
 * A reservation summary view that adds its creation time.
 */
using System;

namespace GARMEVIO.Reservations.Contracts
{
    public class DeliveredReservationViewDto : ReservationViewDto
    {
        public DateTime CreatedOn { get; set; }
    }
}
