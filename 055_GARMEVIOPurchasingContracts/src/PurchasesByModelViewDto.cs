/*
 * Describes one purchase order line per row for a by-model purchases view, with the item, the
 * quantities, the order and the vendor.
 */
using System;

namespace GARMEVIO.Purchasing.Contracts
{
    public class PurchasesByModelViewDto
    {
        public string ItemNumber { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Cost is a nullable double here, while the line DTOs use decimal, so converting can lose
        /// decimal precision.
        /// </summary>
        public double? Cost { get; set; }
        public string State { get; set; }
        public DateTime OrderDate { get; set; }
        public int QuantityCancelled { get; set; }
        public int QuantityOrdered { get; set; }
        public int QuantityReceived { get; set; }
        public string PONumber { get; set; }
        public string VendorName { get; set; }
        public string Category { get; set; }
    }
}
