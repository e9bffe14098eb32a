/*
 * Describes a flat row for a purchase order detail view: one item's number, type, quantities and
 * cost, plus order-level vendor, ship-to, accounting, shipping and charge fields.
 */
using System;

namespace GARMEVIO.Purchasing.Contracts
{
    public class PurchaseOrderDetailViewDto
    {
        public string ItemNumber { get; set; }
        public string ItemType { get; set; }
        public string Description { get; set; }
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public string SKU { get; set; }
        /// <summary>
        /// Quantities and Cost are strings here, so any arithmetic on them needs parsing first.
        /// </summary>
        public string QuantityOrdered { get; set; }
        public string QuantityReceived { get; set; }
        public string QuantityCancelled { get; set; }
        public string Cost { get; set; }
        public int Closed { get; set; }
        /// <summary>
        /// The member name is lowercase status, and it sits apart from State; any mapping by exact
        /// name must use that spelling.
        /// </summary>
        public string status { get; set; }
        public DateTime OrderDate { get; set; }
        public string State { get; set; }
        public string PONumber { get; set; }
        public string ShipName { get; set; }
        public string VendorName { get; set; }
        public string ShipAddress1 { get; set; }
        public string VendorAddress1 { get; set; }
        public string ShipAddress2 { get; set; }
        public string VendorAddress2 { get; set; }
        public string VendorCity { get; set; }
        public string VendorState { get; set; }
        public string VendorZip { get; set; }
        public string CostCenter { get; set; }

        public string CostCode { get; set; }
        public string Requisition { get; set; }
        public string OrderedByDescription { get; set; }
        public string ShippingMethod { get; set; }
        public DateTime ExpectedDeliveryDate { get; set; }
        public string DocumentNumber { get; set; }
        public string VendorNumber { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// ShippingCharges and TaxCharges are non-nullable decimals, unlike the nullable ones in
        /// PurchaseOrderHeader, so a missing charge can only read as 0.
        /// </summary>
        public decimal ShippingCharges { get; set; }
        public decimal TaxCharges { get; set; }
        public string UomDescription { get; set; }
    }
}
