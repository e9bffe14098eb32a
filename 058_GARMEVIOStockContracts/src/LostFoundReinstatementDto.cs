/*
 * Request shape pairing a lost-and-found id and quantity with a value-comparable key and an
 * optional target.
 */
using System;

namespace GARMEVIO.Stock.Contracts
{
    public class LostFoundReinstatementDto
    {
        public Guid LostFoundId { get; set; }
        public int Quantity { get; set; }
        public InventoryKey Key { get; set; }
        public Guid? ReinstateToId { get; set; }
    }
}
