/*
 * Parameters for a billing export request: requester, organization, layout, export type, optional
 * date bounds, cost centers, entry type and flags.
 */
using System;
using System.Collections.Generic;

using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Models.Common.Dto {
    /// <summary>
    /// Because this is a struct, copies share one CostCenters list.
    /// </summary>
    public struct BillingExportCriteria {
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
