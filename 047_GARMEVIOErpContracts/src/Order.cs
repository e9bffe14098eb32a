/*
 * Describes an order in two ways. Order holds its lines as a list of OrderLine, the ship-to and
 * bill-to addresses, and optional invoice, tax and payment data. OrderSearchResult is a flat row
 * for listings that replaces the lines with line and sub-line counts, adds the customer name and
 * reference numbers, and carries an optional total price in cents.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Erp.Contracts
{
    public class OrderSearchResult
    {
        public Guid OrderId { get; set; }
        public Guid CustomerId { get; set; }
        public string Number { get; set; }
        public string CustomerName { get; set; }
        public string NSNum { get; set; }
        public string SFNum { get; set; }
        public int NumLines { get; set; }
        public int NumSubLines { get; set; }
        public int? TotalPriceCents { get; set; }
        public string Notes { get; set; }
        public string Status { get; set; }
        public string PrimaryContactName { get; set; }
        public string PrimaryContactEmail { get; set; }
        public string SalesRep { get; set; }
        public string OrderType { get; set; }
        public string SFQuoteId { get; set; }
        public string SFQuoteNumber { get; set; }
        public DateTime CreatedOn { get; set; }
        public string InvoiceNumber { get; set; }
        public DateTime? InvoicedOn { get; set; }
        public int? TaxCents { get; set; }
        /// <summary>
        /// Unlike Order.PaymentId this is not nullable, so it has no null for a missing payment;
        /// its default is Guid.Empty.
        /// </summary>
        public Guid PaymentId { get; set; }
        
    }
    public class Order
    {
        public Guid OrderId { get; set; }
        public string Number { get; set; }
        public Guid CustomerId { get; set; }
        /// <summary>
        /// Nothing here sets up the list, so it is null until a caller assigns one.
        /// </summary>
        public List<OrderLine> Lines { get; set; }
        public string Status { get; set; }         // draft, pending, submitted, fulfilled, cancelled
        public string Notes { get; set; }
        public Address ShipToAddress { get; set; }
        public Address BillToAddress { get; set; }
        public string SalesRep { get; set; }
        public string OrderType { get; set; }
        public string PrimaryContactName { get; set; }
        public string PrimaryContactEmail { get; set; }
        public string InvoiceNumber { get; set; }
        public DateTime? InvoicedOn { get; set; }
        public DateTime CreatedOn { get; set; }
        public string SFQuoteId { get; set; }
        public string SFQuoteNumber { get; set; }
        public int? TaxCents { get; set; }
        public Guid? PaymentId { get; set; }
    }
}
