/*
 * Carries one cost center's billing rule settings, read and written through
 * ICostCenterBillingRulesService and grouped by tab: calendar, hourly, billing cutoff, audit
 * fields and later options. Nullable fields hold null when unset and have no other default. The
 * same file defines the two enums these rules refer to, and ToPostDto, which
 * IBillingCalcQueueService.GetToPost returns.
 */
using System;
using System.Linq;
using GARMEVIO.Library.Export;
using GARMEVIO.Utility.Time;

namespace GARMEVIO.Billing.Contracts.Dtos
{
    [TWExport]
    public class CostCenterBillingRulesDto
    {
        public Guid? RecordId;
        public Guid? CostCenterId;
        public string OrgId;

        //Calendar Tab

        public bool ApplyToBilling;

        /// <summary>
        /// Nullable flags in this class have three states: true, false, or not set.
        /// </summary>
        public bool? UseCalendar;
        public bool? RecalculateOnFinal;
        public int? MaximumIdleDuration;
        public int? MinimumChargeableDuration;

        //Hourly Tab

        public bool DriveTimeAsHourly;
		public bool? HourEnd;
        public float? HourlyRateMultipliers;
        public int? WeeklyDayCountWeek;
        public int? DayStartingHour;
        public int? WeekStartingHour;
        public byte? EquipmentClassification;
        public int? HourlyIdleChargePreference;
        //hourly run from file items (Lines 6,7,8)

        public byte HourlyRunFromId; /* 0 = None, 1 = Working */
        public byte HourlyBookendsId; /* 0 = None, 1 = Working */
        public byte HourlyMidpointId; /* 0 = None, 1 = Working */
        public byte? HourlyBookendsBeforeTime;
        public bool HourlyAfterAlternateBasis;
        public bool AssetNumberBasedOnEngines;
        public bool UseDstAdjustment;
        public int? HourlyDstAdjustment;
        public bool HourlyThresholdWarningActive;
        public bool HourlyThresholdLimitActive;
        public int? HourlyThresholdWarningHrs;
        public int? HourlyThresholdLimitHrs;
        public bool HourlyApplyStartTimeAdjustment;
        public bool HourlyApplyEndTimeAdjustment;

        public bool HourlyexportDetails;
        public bool HourlyUseAdvanced;

		public bool DailyCountPartialDays;
		//PI related Items

		public byte? HourDetails;
        public byte? HoursDetailRateType;
        public byte? HourDetailsUsageUnits;

        public bool? RoundTimesDown15;
        #region Pi Import
        //In loaded file but not exported
        public bool Hpexport;
        public bool Havg;
        public bool Hencrypt;

        //Other file items
        public byte PI_NewMonthHeaderDay;
        public byte PI_MonthEndHeaderTime;
        public byte PI_NewWeekHeaderDay;
        public byte PI_NewDayHeaderTime;
        #endregion
        public int? RoundTimesUpByAmount;

        //Billing Cutoff Tab
        public bool ApplyToJobCost;

        public byte? JobCostCutOffMethodID;/* 0 = None, 1 = Weekly, 2 = BiWeekly, 3 = 1 Number, 4 = 2 Number, 5 = Prior Month, 6 = 4 Week */

        /// <summary>
        /// Used together with JobCostCutOffMethodID, where codes 3 and 4 name one and two numbers;
        /// both are strings, so any numeric use needs parsing first.
        /// </summary>
        public string JobCostCutOffNumber1;
        public string JobCostCutOffNumber2;
        public bool RapLockStatus;
        public DateTime? LastCutoffDate;
        public DateTime? NextCutoffDate;
        public int? RapExpireInCalendarDays;
        /// <summary>
        /// Holds a TimeZoneInfo object reference rather than a zone name, and is null until
        /// assigned.
        /// </summary>
        public TimeZoneInfo TimeZoneInfo;
        public DateTime? ListBoxCutOffDate;


		/// <summary>
		/// CreatedOn is non-nullable, so an unset value is DateTime.MinValue rather than null,
		/// unlike UpdatedOn.
		/// </summary>
		public DateTime CreatedOn { get; set; }
        public Guid? CreatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public Guid? UpdatedBy { get; set; }
        public string UpdatedByUsername { get; set; }
        public string CreatedByUsername { get; set; }
        public DateTime? CutOffTimeUTC { get; set; }
        public DateTime? CutOffTimeLocal { get; set; }

		/// <summary>
		/// When never set this is TwoLines0, the enum's zero value.
		/// </summary>
		public HourEndFormat HourEndTimeFormat { get; set; }
        
		#region Phase 2
		public bool MonthlyUsesRaster { get; set; }
		public bool IdleHoldingPeriod { get; set; }
		/// <summary>
		/// A byte, so the number of holding days can be at most 255.
		/// </summary>
		public byte? IdleHoldingDays { get; set; }
		public byte? PostBeyondIdleHoldingPeriod { get; set; }
		public bool PreviousMonthsPostingsAllowed { get; set; }
		public byte? HourlyChargeSelectionPreferenceId { get; set; }
		public bool IdleHoldingUseHours { get; set; }
		/// <summary>
		/// Nullable, so null stays distinct from ModifiedDate, which is the enum's zero value.
		/// </summary>
		public OpEndDateFormat? OpEndDateFormat { get; set; }
		public bool UseMinHourlyCharge { get; set; }
        #endregion
    }

	/// <summary>
	/// Values are set explicitly, so stored numbers keep their meaning if members are reordered.
	/// </summary>
	public enum OpEndDateFormat
	{
		ModifiedDate = 0,
		OpEndDate = 1
	}

	public enum HourEndFormat
	{
		TwoLines0 = 0,
		OneLine1 = 1
	}

    /// <summary>
    /// Contains the records details with all the information
    /// </summary>
    [TWExport()]
    public class ToPostDto
    {
        public string OrgId;

        /// <summary>
        /// These fields are non-nullable, so an unfilled instance holds Guid.Empty and
        /// DateTime.MinValue instead of null.
        /// </summary>
        public Guid RecordId;
        public Guid BillingEntryHeaderId;
        public Guid CostCenterId;
        public string CostCenterName;
        public DateTime CutOffDate;
        public DateTime TimePosted;

		public int? CostCenterCode { get; set; }
	}
}
