/*
 * Property bag of invoice search filters, each marked [Parameter]. It does not derive from
 * BaseCriteria, so nothing in BaseCriteria registers or parses these properties.
 */
using GARMEVIO.Enterprise.Models.Common.Attributes;

namespace GARMEVIO.Enterprise.Models.Common.Criteria
{
    public class InvoiceBrowserCriteria
    {
        [Parameter]
        public string InvoiceNumberFrom { get; set; }

        [Parameter]
        public string InvoiceNumberTo { get; set; }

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
        /// Nullable, so an omitted value stays null rather than 0 or false.
        /// </summary>
        [Parameter]
        public int? RateSheetEntryTypeId { get; set; }

        [Parameter]
        public bool? IsPosted { get; set; }
    }
}
