/*
 * Groups one reservation header with the items reserved under it.
 */
using System.Collections.Generic;

namespace GARMEVIO.Reservations.Contracts
{
    public class ReservationWithItemsDto
    {
        public ReservationDto Reservation { get; set; }
        public List<ReservationItemDto> Items { get; set; }
    }
}
