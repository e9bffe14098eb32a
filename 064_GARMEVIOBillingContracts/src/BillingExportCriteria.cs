/*
 * Value-type bundle of the filters passed to BeginRunExportJob: organization, requester, layout,
 * date range, cost centers, rate sheet entry type and posted state.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Billing.Contracts
{
	public struct BillingExportCriteria {
		public string OrgId;
		public Guid RequestedById;
		public string Layout;
		public int BillingExportTypeId;
		public bool IncludeHeaders;
		public DateTime? FromDate;
		public DateTime? ToDate;
		public List<Guid> CostCenters;
		public int? RateSheetEntryTypeId;
		public bool Posted;
		public Guid? BillingExportLayoutId;
		
	}
}
