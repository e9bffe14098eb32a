/*
 * Holds one line of a receipt, naming the purchase order line it refers to, the quantity received
 * and the actual price, with audit fields.
 */
using System;

namespace GARMEVIO.Purchasing.Contracts
{
    public class ReceiptLineDto
    {
        public Guid? ReceiptLineId { get; set; }
        public Guid ReceiptHeaderId { get; set; }
        public Guid PurchaseOrderLineId { get; set; }

        public int QuantityReceived { get; set; }
        /// <summary>
        /// ActualPrice is a non-nullable double, so an unpriced line reads 0 and a decimal price
        /// may not be kept exactly.
        /// </summary>
        public double ActualPrice { get; set; }

        public Guid? CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedOn { get; set; }
        public Guid? ModifiedById { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime? ModifiedOn { get; set; }
        public string OrgId { get; set; }
    }
}
