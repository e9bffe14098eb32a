/*
 * Describes one line of an order, linked by OrderId, with quantity, SKU, unit price in cents,
 * optional dates, a contact, a quote line id and a class string.
 */
using System;

namespace GARMEVIO.Erp.Contracts
{
    public class OrderLine
    {
        public Guid OrderLineId { get; set; }
        public Guid OrderId { get; set; }
        public int Quantity { get; set; }
        public string SKU { get; set; }
        public int PriceEachCents { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string ContactName { get; set; }
        public string ContactEmail { get; set; }
        public string SFQuoteLineId { get; set; }
        public string Class { get; set; }
    }
}
