/*
 * Pairs a model id with the quantity reserved for it.
 */
using System;

namespace GARMEVIO.Reservations.Contracts
{
    public class PendingReservationModel
    {
        public Guid ModelId { get; set; }
        public int ReservedQuantity { get; set; }
    }
}
