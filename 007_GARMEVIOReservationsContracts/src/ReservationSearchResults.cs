using System.Collections.Generic;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Reservations.Contracts
{
    /// <summary>
    /// One page of models found for reserving; TotalCount counts all matches, not just this page.
    /// </summary>
    public class ReservationSearchResults
    {
        public List<ModelDto> Models { get; set; }
        public int TotalCount { get; set; }
        public int PageNumber { get; set; }
    }
}
