/*
 * Input to IInvoiceGeneration.Generate. Its dates are DateTimeOffset values, so they keep their
 * UTC offset, unlike the string dates in InvoiceBrowserCriteria.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Invoicing.Contracts
{
    public class InvoiceGenerationCriteria
    {
        public DateTimeOffset DateFrom { get; set; }
        public DateTimeOffset DateTo { get; set; }
        public DateTimeOffset InvoiceDate { get; set; }
        public DateTimeOffset PaymentDue { get; set; }
        public string OrgId { get; set; }
        public string Username { get; set; }
        public Guid Userid { get; set; }
        /// <summary>
        /// Null until it is assigned, since it is a reference-type auto-property with no
        /// initializer.
        /// </summary>
        public List<string> CostCenterIds { get; set; }
        public bool Posted { get; set; }
        /// <summary>
        /// Plain bools, so omitted values read as false.
        /// </summary>
        public bool IncludeRetired { get; set; }
        public Guid CurrentStockpointId { get; set; }
        public int? RateSheetEntryTypeId { get; set; }
    }
}
