using System;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Count.Contracts
{
    /// <summary>
    /// This is data contract within Contracts because, as it stands today, it can only be used in the one method.
    /// See GARMEVIO.Stock ProcessCounts for more information.
    /// </summary>
    public class CountsToProcess
    {
        public Guid CountTicketId { get; set; }
        public InventoryKey Key { get; set; }
        /// <summary>
        /// Plain int, so the type allows zero and negative values.
        /// </summary>
        public int Count { get; set; }
    }
}
