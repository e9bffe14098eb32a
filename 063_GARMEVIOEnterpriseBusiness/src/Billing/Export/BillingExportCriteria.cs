/*
 * Plain value holding billing export options: org, requester, layout and export type, a header
 * flag, an optional date range, cost centers, an optional rate sheet entry type and a posted flag.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business.Billing.Export
{
    public struct BillingExportCriteria
    {
        public string OrgId;
        public Guid RequestedById;
        public string Layout;
        public BillingExportType BillingExportType;
        public bool IncludeHeaders;
        public DateTime? FromDate;
        public DateTime? ToDate;
        public List<Guid> CostCenters;
        public RateSheetEntryType? RateSheetEntryType;
        public bool Posted;
    }
}
