/*
 * Input values for generating invoices: a date range, invoice and payment-due dates, organization,
 * user, cost center ids and flags, with no attributes or logic.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Enterprise.Models.Common.Criteria
{
    public class InvoiceGenerationCriteria
    {
        /// <summary>
        /// The DateTime fields are non-nullable and default to DateTime.MinValue when unset;
        /// CostCenterIds is null until assigned.
        /// </summary>
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public DateTime InvoiceDate { get; set; }
        public DateTime PaymentDue { get; set; }
        public String OrgId { get; set; }
        public string Username { get; set; }
        public Guid Userid { get; set; }
        public List<string> CostCenterIds { get; set; }
        public bool Posted { get; set; }
        public bool IncludeRetired { get; set; }
        public Guid CurrentStockpointId { get; set; }

        public int? RateSheetEntryTypeId { get; set; }
    }
}
