/*
 * Result of processing one inventory key on a count ticket: the count taken and when it was
 * processed.
 */
using System;
using GARMEVIO.Enterprise.Models.Common;

namespace GARMEVIO.Enterprise.Models.CountInventory
{
    public class ProcessedCount
    {
        public Guid CountTicketId { get; set; }
        public InventoryKey Key { get; set; }
        public DateTime ProcessedOn { get; set; }

        public int Count { get; set; }
    }
}
