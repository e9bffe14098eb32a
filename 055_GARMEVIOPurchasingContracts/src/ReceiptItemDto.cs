/*
 * Describes one received item entry: optional receipt item, line and header ids, a required
 * purchase order and line, and the item's barcode, serial number, quantity and actual price.
 */
using System;

namespace GARMEVIO.Purchasing.Contracts
{
    public class ReceiptItemDto
    {
        public Guid? ReceiptItemId { get; set; }
        public Guid? ReceiptLineId { get; set; }
        public Guid? ReceiptHeaderId { get; set; }

        public Guid PurchaseOrderId { get; set; }
        public Guid PurchaseOrderLineId { get; set; }

        public Guid? ItemId { get; set; }
        public string ItemType { get; set; }
        public string ItemNumber { get; set; }
        public string ItemDescription { get; set; }
        public string Barcode { get; set; }
        public string SerialNumber { get; set; }
        public int QuantityReceived { get; set; }
        public string ImageUrl { get; set; }
        /// <summary>
        /// ActualPrice is a decimal here but a double in ReceiptLineDto, so carrying it across
        /// changes its type.
        /// </summary>
        public decimal? ActualPrice { get; set; }
    }
}
