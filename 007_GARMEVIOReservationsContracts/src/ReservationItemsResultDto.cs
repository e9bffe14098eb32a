/*
 * A page of reservation items together with a TotalCount for paging.
 */
using System.Collections.Generic;

namespace GARMEVIO.Reservations.Contracts
{
    public class ReservationItemsResultDto
    {
        public List<ReservationItemDto> ReservationItems { get; set; }
        public int TotalCount { get; set; }
    }
}
