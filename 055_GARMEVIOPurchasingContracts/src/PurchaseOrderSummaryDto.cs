/*
 * Gives the compact order row in PurchaseOrderSearchResult: id, number, status code, and the
 * vendor and ship-to as text.
 */
using System;

namespace GARMEVIO.Purchasing.Contracts
{
    public class PurchaseOrderSummaryDto
    {
        public Guid Id { get; set; }
        public string Number { get; set; }
        public byte StatusId { get; set; }
        public string Vendor { get; set; }
        public string ShipTo { get; set; }

        public string ShipToNumber { get; set; }
    }
}
