/*
 * One invoice row for browsing, with header id, number, dates, terms, tax and cost center. It also
 * carries nullable posted and retired-included flags.
 */
using System;

namespace GARMEVIO.Enterprise.Models.Common.Dto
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

        public string RateSheetEntryType { get; set; }

        public bool? IsPosted { get; set; }

        public bool? IsRetiredIncluded { get; set; }

        public string PostingType { get; set; }

        public bool HasRates { get; set; }

        /// <summary>
        /// Turns the nullable flag into text: true gives "Yes", false gives "No", and null gives an
        /// empty string.
        /// </summary>
        public string RetiredIncludedValue
        {
            get
            {
                if (IsRetiredIncluded.HasValue)
                {
                    return IsRetiredIncluded.Value ? "Yes" : "No";
                }

                return string.Empty;
            }
        }
    }
}
