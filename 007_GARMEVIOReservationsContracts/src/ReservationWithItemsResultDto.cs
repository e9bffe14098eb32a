/*
 * A page of reservations, each with its items, plus a TotalCount, as SearchReservations returns.
 */
using System.Collections.Generic;

namespace GARMEVIO.Reservations.Contracts
{
    public class ReservationWithItemsResultDto
    {
        public List<ReservationWithItemsDto> ReservationsWithItems { get; set; }
        public int TotalCount { get; set; }
    }
}
