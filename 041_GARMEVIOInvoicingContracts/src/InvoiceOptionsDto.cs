/*
 * Invoice settings for one organization and location, plus audit fields. IInvoiceOptions reads,
 * creates, updates and saves this type, and InvoiceOptionsEnvelope carries it.
 */
using System;

namespace GARMEVIO.Invoicing.Contracts
{
    public class InvoiceOptionsDto
    {
        public string OrganizationId { get; set; }
        public Guid InvoiceOptionId { get; set; }
        public Guid LocationId { get; set; }
        public string BusinessUnit { get; set; }
        public string SpecialInstructions { get; set; }
        public string Terms { get; set; }
        /// <summary>
        /// Nullable, unlike the decimal SalesTax in InvoiceBrowserDto and InvoiceDetail.
        /// </summary>
        public decimal? SalesTax { get; set; }
        public string DunningMessage { get; set; }

        /// <summary>
        /// Has three states: true, false or null.
        /// </summary>
        public bool? RemittanceSameAsLocation { get; set; }

        public string AddressName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Country { get; set; }
        
        /// <summary>
        /// The audit fields are non-nullable, so unset values read as DateTime.MinValue and
        /// Guid.Empty.
        /// </summary>
        public DateTime CreatedOn { get; set; }
        public Guid CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        public string ModifiedBy { get; set; }
        public Guid ModifiedById { get; set; }
    }
}
