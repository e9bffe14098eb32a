/*
 * Filter passed to IInvoiceBrowser.RetrieveList and to both report interfaces. Every property
 * carries [Parameter], and the invoice number and date bounds are plain strings; this class does
 * no parsing or range checking.
 */
using GARMEVIO.Enterprise.Models.Common.Attributes;

namespace GARMEVIO.Invoicing.Contracts
{
    public class InvoiceBrowserCriteria
    {
        [Parameter]
        public string InvoiceNumberFrom { get; set; }

        [Parameter]
        public string InvoiceNumberTo { get; set; }

        /// <summary>
        /// The dates are strings here, unlike the DateTimeOffset dates of
        /// InvoiceGenerationCriteria.
        /// </summary>
        [Parameter]
        public string InvoiceDateFrom { get; set; }

        [Parameter]
        public string InvoiceDateTo { get; set; }

        [Parameter]
        public string CostCenterId { get; set; }

        [Parameter]
        public string CostCodeId { get; set; }

        [Parameter]
        public string OrgId { get; set; }

        [Parameter]
        public string InvoiceNumbers { get; set; }

        /// <summary>
        /// Nullable, so null and 0 are distinct values.
        /// </summary>
        [Parameter]
        public int? RateSheetEntryTypeId { get; set; }

        /// <summary>
        /// Has three states: true, false or null.
        /// </summary>
        [Parameter]
        public bool? IsPosted { get; set; }

        /// <summary>
        /// A plain bool, so an omitted value reads as false.
        /// </summary>
        [Parameter]
        public bool showInvoiceComments { get; set; }
    }
}
