/*
 * Gives the export shape of one purchase order: header fields, with the shipping address spelled
 * out as text, plus its lines as PurchaseOrderLineDto values.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Purchasing.Contracts
{
    public class PurchaseOrderExportDto
    {
        public Guid PurchaseOrderId { get; set; }
        public string Number { get; set; }
        public Guid VendorId { get; set; }

        public DateTime OrderDate { get; set; }
        public string OrderedBy { get; set; }
        public DateTime ExpectedDeliveryDate { get; set; }
        public string Requisition { get; set; }
        public string DocumentNumber { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// These are nullable, as in PurchaseOrderHeader, so an exported order may lack a cost
        /// center or a cost code.
        /// </summary>
        public Guid? CostCenterId { get; set; }
        public Guid? CostCodeId { get; set; }
        public string ShipName { get; set; }
        public string ShipAddress1 { get; set; }
        public string ShipAddress2 { get; set; }
        public string ShipCity { get; set; }
        public string ShipState { get; set; }
        public string ShipZip { get; set; }
        public string ShipMethod { get; set; }

        /// <summary>
        /// This is a List rather than an IEnumerable, so callers can add lines; it stays null until
        /// it is set.
        /// </summary>
        public List<PurchaseOrderLineDto> Lines { get; set; }
    }
}
