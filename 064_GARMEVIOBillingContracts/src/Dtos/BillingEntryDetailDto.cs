/*
 * Carries one calculated line of a billing entry, found by BillingEntryId and LineItemPosition,
 * with the rate applied, the hours or dollars fed into the calculation and the resulting cost;
 * GetDetailList returns lists of these.
 */
using System;
using GARMEVIO.Library.Export;


namespace GARMEVIO.Billing.Contracts.Dtos
{
    [TWExport]
    public class BillingEntryDetailDto
    {
        public string OrgId;
        public Guid? RecordId;
        public Guid? BillingEntryId;
        public int? LineItemPosition;
        public int? RateIdToApply;
        public decimal? HoursForCalc;
        public decimal? DollarsForCalc;
        public decimal? GeneratedDollarCost;
        public string ModifiedBy;
        public string CreatedBy;
        public string RateDescription;
		public Decimal? CappedAtPercent;
        public Decimal? UncappedDollarCost;
        public int? RateType;
        public Guid? ShiftId;
        public DateTime? CreatedOn;
        public DateTime? ModifiedOn;
        public int? HourlyCalcLogId;

    }
}
