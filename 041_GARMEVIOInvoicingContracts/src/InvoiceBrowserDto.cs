/*
 * One row of the list that IInvoiceBrowser.RetrieveList returns. It holds an invoice's header
 * values, keyed by InvoiceHeaderId, the same key InvoiceLineDto uses to point at its header.
 */
using System;

namespace GARMEVIO.Invoicing.Contracts
{
    public class InvoiceBrowserDto
    {
        public Guid InvoiceHeaderId { get; set; }
        public string InvoiceNumber { get; set; }
        public DateTime InvoiceDate { get; set; }
        public DateTime PaymentDue { get; set; }
        public DateTime BillingPeriodStart { get; set; }
        public DateTime BillingPeriodEnd { get; set; }
        public string Terms { get; set; }
        public decimal SalesTax { get; set; }
        public string CostCenter { get; set; }
        public string CreatedBy { get; set; }
        public String RateSheetEntryType { get; set; }
        /// <summary>
        /// IsPosted and IsRetiredIncluded can be null, unlike the plain HasRates flag.
        /// </summary>
        public bool? IsPosted { get; set; }
        public bool? IsRetiredIncluded { get; set; }
        public string PostingType { get; set; }
        public bool HasRates { get; set; }
    }
}
