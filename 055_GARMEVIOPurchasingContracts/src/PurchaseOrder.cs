/*
 * Pairs an order header with its lines; copying this struct copies the Lines reference, not the
 * lines.
 */
using System.Collections.Generic;

namespace GARMEVIO.Purchasing.Contracts
{
    public struct PurchaseOrder
    {
        public PurchaseOrderHeader Header { get; set; }
        public IEnumerable<PurchaseOrderLineDto> Lines { get; set; }
    }
}
