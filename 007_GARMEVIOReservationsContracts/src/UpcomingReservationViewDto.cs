/*
 * Extends the base reservation view with its date range, a late flag and a list of brief item
 * lines.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Reservations.Contracts
{
    public class UpcomingReservationViewDto : ReservationViewDto
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public bool IsLate { get; set; }
        public List<UpcomingReservationItemViewDto> Items { get; set; }
    }
}
