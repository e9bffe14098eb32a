/*
 * Records one receipt against one purchase order line: how many units, under which receipt number,
 * when, where and by whom.
 */
using System;

namespace GARMEVIO.Purchasing.Contracts
{
    public class PurchaseOrderLineReceiptViewDto
    {
        public Guid PurchaseOrderId { get; set; }
        public Guid PurchaseOrderLineId { get; set; }
        public string ItemNumber { get; set; }
        public string Description { get; set; }
        public int QuantityReceived { get; set; }
        public string ReceiptNumber { get; set; }
        public DateTime ReceivedOn { get; set; }
        /// <summary>
        /// The location and the receiving entity each come as both an id and a text, so the row
        /// carries its own names.
        /// </summary>
        public Guid ReceivedAtLocationId { get; set; }
        public string ReceivedAtLocation { get; set; }
        public Guid ReceivedByEntityId { get; set; }
        public string ReceivedByEntity { get; set; }            
    }   
}
