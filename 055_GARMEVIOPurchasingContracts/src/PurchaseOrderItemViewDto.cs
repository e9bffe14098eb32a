/*
 * Describes one purchase order line per row for item views, combining the line's model, quantity
 * and cost with the order's number, vendor, status, dates and ship-to and charge-to text.
 */
using System;

namespace GARMEVIO.Purchasing.Contracts
{
    public class PurchaseOrderItemViewDto
    {
        public Guid OrderId { get; set; }
        public Guid LineId { get; set; }
        public Guid ModelId { get; set; }
        public byte StatusId { get; set; }
        public string PONumber { get; set; }
        public string Model { get; set; }
        public string Description { get; set; }
        public string Category { get; set; }
        public string Manufacturer { get; set; }

        public int Qty { get; set; }
        /// <summary>
        /// ExtCost is a separate field, not computed here from Qty and Cost, and either value may
        /// be null.
        /// </summary>
        public decimal? Cost { get; set; }
        public decimal? ExtCost { get; set; }
        public string Vendor { get; set; }
        public string Status { get; set; }
        public DateTime OrderDate { get; set; }
        public DateTime ExpectedDate { get; set; }

        public string ShipTo { get; set; }
        public string ChargeTo { get; set; }
        public string DocumentNumber { get; set; }
        public string RequisitionNumber { get; set; }

    }
}
