/*
 * One picked quantity of an item, keyed by the Stock.Contracts InventoryKey, with a flag for
 * whether it was matched to a transfer line.
 */
using System;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Enterprise.Models.Common
{
    public class PickedTransferItem
    {
        public Guid PickedId { get; set; }
        public int Quantity { get; set; }
        public GARMEVIO.Stock.Contracts.InventoryKey InventoryKey { get; set; }
        public bool MatchedWithXferLine { get; set; }
    }
}
