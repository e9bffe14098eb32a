using System;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Billing.Contracts.Entities
{
    /// <summary>
    /// Status holds a BillingStatusType value, 0 for unposted and 1 for posted.
    /// </summary>
    [TWExport]
    public class BillingEntryHeader
    {
        public Guid? RecordId;
        public Guid? CostCenterId;
        /// <summary>
        /// Nullable byte, so it is not yet known whether a value has been set.
        /// </summary>
        public byte? BillingType;
        public DateTime? CutOffDate;
        public DateTime? CalcDate;
        public byte Status;
        public DateTime? PostingDate;
        public DateTime? DateCreated;
        public Guid? CreatedBy;
        public Guid? PostedBy;
    }

    /// <summary>
    /// Determines which rate sheet to use for billing based on the Cost Center ID and item group (tools vs materials)
    /// This indicates the sheet to use for billing based on which cost center the machine is currently located at for calculations
    /// </summary>
    [TWExport]
    public class BillingEntryCostCenterAssignment
    {
        
        public Guid? RecordId;

        public Guid? CostCenterId;

        public int? ItemGroup;

        public Guid? AssetId;

        public Guid? RateSheetHeaderId;

    }

    [TWExport]
    public class BillingCalcRange
    {
        /// <summary>
        /// Spelled Recordid here, unlike RecordId elsewhere, so name-based mapping has to use this
        /// exact spelling.
        /// </summary>
        public Guid? Recordid;
        public DateTime? CalcFrom;
        public DateTime? CalcTo;
        public DateTime? CalcDate;
        public Guid? CreatedBy;
    }
}
