using System;

namespace GARMEVIO.Reservations.Contracts
{
    /// <summary>
    /// A delivered model with its description and the quantity delivered.
    /// </summary>
    public class ReservationItemViewDto
    {
        public Guid ModelId { get; set; }
        public string Description { get; set; }
        public int Quantity { get; set; }
    }
}
