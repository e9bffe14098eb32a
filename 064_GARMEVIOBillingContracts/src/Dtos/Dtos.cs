using System;
using System.Linq;
using GARMEVIO.Library.Export;
using GARMEVIO.Utility.Time;
using GARMEVIO.Billing.Contracts.Enums;

namespace GARMEVIO.Billing.Contracts.Dtos
{
    /// <summary>
    /// Contains the results of what time calculations returned to a cost center for a given document
    /// For Example transactionId = id of Trasaction table (that contains Asset #, Transaction Time)
    /// transactionId = 7524
    /// Result = 360 minutes --> 6 Hours
    ///
    /// This object is used to contain the results of the calculation
    /// </summary>
    [TWExport]
    public class BillingEntryDto
    {
        /// <summary>
        /// Owning org; the service methods filter by this value.
        /// </summary>
        public string OrgId;

        /// <summary>
        /// Record ID
        /// </summary>
        public Guid? RecordId;

        /// <summary>
        /// Foreign Key Reference to [BillingEntryHeader],[RecordID]
        /// </summary>
        public Guid? BillingEntryHeaderId;

        /// <summary>
        /// Foreign Key Reference to [RateSheet],[RateSheetID]
        /// </summary>
        public Guid? RateSheetId;

        /// <summary>
        /// Foreign Key Reference to [CostCenter],[RecordID]
        /// </summary>
        public Guid? CostCenterId;

		/// <summary>
		/// Code and name are carried along for display next to CostCenterId.
		/// </summary>
		public int? CostCenterCode { get; set; }
		public string CostCenterName { get; set; }
        /// <summary>
        /// The ID returned from the time calculation
        /// </summary>
        public Guid? TransactionId;

        /// <summary>
        /// Foreign Key Reference to [Assets],[RecordID]
        /// </summary>
        public Guid? ItemId;

        /// <summary>
        /// The RateSheetEntryType.billing or jobCost specifies the mode of the time calculation
        /// </summary>
        public int? EntryType;

        /// <summary>
        /// The ItemGroup.Tools or ItemGroup.Materials
        /// </summary>
        public int? ItemGroupId;


        /// <summary>
        /// Foreign Key Reference to [IDSubs],[RecordID] 
        /// </summary>
        public Guid? IdSubId;


        /// <summary>
        /// The Last Time this rate sheet Item was calculated until
        /// </summary>
        public DateTime? CalcCutOffDate;

        /// <summary>
        /// The calculated End of billing period.  If CalcCutOffDate is null then CalcCutOffDateUtc will be null
        /// </summary>
        public DateTime? CalcCutOffDateUtc;
        /// <summary>
        /// The number of whole days or minutes (Using 1440 scale) this item was calculated
        /// Hourly Calendar and Minutes Calendar will always have Whole DAys selected
        /// </summary>
        public TrueHour? WholeDaysSelected;
        /// <summary>
        /// The actual number of days or minutes (Using 1440 scale) this item was calculated
        /// </summary>
        public TrueHour? Days;
        /// <summary>
        /// Total Charges for this Transaction ID
        /// </summary>
        public decimal? TotalCharge;

        /// <summary>
        /// Total Credits for this Transaction ID
        /// </summary>
        public decimal? TotalCredit;
		/// <summary>
		/// Total Idle Charge
		/// </summary>
		public decimal? TotalIdleCharge;

        /// <summary>
        /// The calcaultion has exceeded the rate sheet cap if this is true
        /// </summary>
        public bool? CapApplied;

        /// <summary>
        /// Kept alongside EntryType; both fields hold a RateSheetEntryType value as an int.
        /// </summary>
        public int? RateSheetEntryType;

        /// <summary>
        /// A byte so it can hold a BillingEntryType value, such as 0 for a charge or 9 for an idle
        /// charge.
        /// </summary>
        public byte TransactionTypeId;

		public byte CurrrentStateID;
        public string AssetNumber;
        public Guid? AssetId;
        public IdSubsPostingInfoDto IdSubPostingInfoDto;
        public decimal? IdleCharge;
        /// <summary>
        /// Points back to the transaction that was charged before this one, when there is one.
        /// </summary>
        public Guid? LastPreviousChargedTransactionId;

        /// <summary>
        /// A flag indicating that this charge has been set to "held for post"  Charges get held for post when
        /// an mechanic/management/staff sets the idle reason preferences correctly to "bypass" idle charges.
        /// This flag on the Billing EntryTable tells the posting processes not to actually post the charges
        /// associated with the transaction.  Instead it sets the held for post flag in the holds table.
        /// </summary>
        public bool HeldForPost;
        /// <summary>
        /// Text shown next to HeldForPost.
        /// </summary>
        public string HeldForPostMessage;
        public DateTime? ChargeStart;
        public DateTime? ChargeEnd;
        public string CreatedBy;
        public string ModifiedBy;
        /// <summary>
        /// Set when this entry hangs off another billing entry.
        /// </summary>
        public Guid? ParentBillingEntryId;
        public string CostCode;
        public TrueHour? BilledHours;
        public Guid? LocationId;
        public string LocationName;
        public Guid? BranchId;
        public string BranchName;
        public Guid? ItemTypeId;

        public string ItemId2;
        public string Description;
        public Guid? ItemMoldId;
        public string PurchaseOrderNo;
        public string WorkOrderNo;
        /// <summary>
        /// Id of the rate that was used for the billed days.
        /// </summary>
        public int? BilledDaysRateId;
		/// <summary>
		/// Rate chosen by the best-rate evaluation, and BestComputedOn is when that choice was
		/// made.
		/// </summary>
		public int? BilledRateIdForBest;
		public DateTime? BestComputedOn;
        public DateTime? TransactionTimeLocalized { get; set; }
        public string TransactionStartAdjustmentReason;
        public string TransactionStateName;
    }

    /// <summary>
    /// Dto Object that determines which cost center ID and Item Group valkue to apply to calculations.
    /// These results drive the specification of the rate sheet to apply to a given transaction time based
    /// on the code in TWLiveV2
    /// </summary>
    public class CostCenterItemGroup
    {
        public Guid? CostCenterId;
        /// <summary>
        /// Starts as an empty array so callers can loop over it without a null check.
        /// </summary>
        public CostType[] CostTypes = new CostType[] { };
		public int? CostCenterCode;
		public string CostCenterName;
    }

    /// <summary>
    /// A value type, so copies do not share state; TransTime is null when there is no reading time.
    /// </summary>
    public struct BookendInfo
    {
        public DateTime? TransTime;
        /// <summary>
        /// Operating hour readings at the start and end of the span; the difference gives the hours
        /// used.
        /// </summary>
        public double OpStartHrs;
        public double OpEndHrs;

        /// <summary>
        /// The MonthlyHrs columns are for when HourlyRateBasedOnRaster or HourlyRateBasedOnBrass 
        /// are set to pull monthly hours from tblIntraMonth and the raster/brass hourly basis
        /// is not used.
        /// </summary>
        public double EngineHrsMonthlyTotal; //Could be raster or brass
        public double OdometerMonthlyTotal; //Could be raster or brass
		public double RasterHrsMonthlyTotal; //Could be raster or brass
		public double BrassHrsMonthlyTotal; //Could be raster or brass
    }
}
