using System;
using System.Collections.Generic;

namespace GARMEVIO.Reservations.Contracts
{
    /// <summary>
    /// The user's reservation cart: the stock point and optional cost center the lines are
    /// reserved for, and the lines themselves.
    /// </summary>
    public class ReservationCartDto
    {
        public Guid CartId { get; set; }
        public Guid StockPointId { get; set; }
        public Guid? CostCenterId { get; set; }
        public List<ReservationCartItemDto> Items { get; set; }
    }
}
