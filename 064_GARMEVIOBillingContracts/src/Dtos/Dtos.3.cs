using System;
using GARMEVIO.Library.Export;
using GARMEVIO.Billing.Contracts.Enums;
using System.Xml.Serialization;

namespace GARMEVIO.Billing.Contracts.Dtos
{
    /// <summary>
    /// Header DTO for a rate sheet; the lines are held separately in RateSheetLineDto.
    /// </summary>
    [TWExport]
    public class RateSheetHeaderDto
    {
        public string OrgId;

        public Guid? RecordId;
        public string RateSheetNumber;
        public string RateSheetName;
        public string RateSheetDescription;
        public byte RateSheetEntryType; /*jobCost = 0, Billing = 1*/
        public bool RappedAtFinal;
        public bool MinimumHourlyRates;
        /// <summary>
        /// Together with MaxCapPercentage this bounds what a rental can be charged.
        /// </summary>
        public decimal MaxRentalPeriodDays;
        public decimal MaxCapPercentage;

        public bool AutoExpire;
        /// <summary>
        /// Used only together with AutoExpire; null when no expiry is set.
        /// </summary>
        public int? ExpireAfterDays;

        /// <summary>
        /// Holds a BillingCalculationMethod value as a byte, so 0 means Calendar_Minutes.
        /// </summary>
        public byte CalcMethod;

		public string HourlyUsageId;

        /// <summary>
        /// Links this version back to its master sheet; the history rows carry the same master id.
        /// </summary>
        public Guid? RateSheetMasterId;
        /// <summary>
        /// Set when the sheet is deleted; GetRateSheetHeaders leaves these out by default.
        /// </summary>
        public DateTime? DeletedDateTime;
        public Guid? DeletedBy;

        public DateTime? RateSheetHistoryCreatedDate;
        public DateTime? RateSheetHistoryexpiryDate;
        public Guid? CreatedBy;
        public DateTime? CreatedOn;
        public Guid? ModifiedBy;
        public DateTime? ModifiedOn;
        public Guid? PublishedBy;
        public DateTime? PublishedOn;
        public Guid? UnpublishedBy;
        public DateTime? UnpublishedOn;

        public bool? UseFuzzyTransferSalesTax;
        public bool? UseFuzzyTransferTailTax;
		/// <summary>
		/// Not nullable, so it reads 0 when unset.
		/// </summary>
		public decimal MinDays;
		public int? ForcedIdle;
		public int? SplitPointHour;
	}

	/// <summary>
	/// A single rate on a sheet. The RoundTime* fields come in hour and minute pairs, each with an
	/// up and a down direction.
	/// </summary>
	public class RateSheetLineDto
    {
        public string OrgId;
        public Guid? RecordId;
        public Guid? RateSheetId;
        public string PayRate;
        /// <summary>
        /// CoreRate is a nullable byte that picks which base rate a line uses.
        /// </summary>
        public byte? CoreRate;
        public string RateDescription;

        public int? RateSymbol;
        public string EquivHourly;
        public string EquivDaily;
        public string EquivWeekly;
        public string EquivMonthly;
        public DateTime? CreatedOnUtc;
        public DateTime? ModifiedOnUtc;
        public bool? CountAsHours;
		public string FuelAdjust;
        public Guid? HourlyBasedOnBasisId;
        public decimal? RoundTimeUpHr;
        public decimal? RoundTimeUpMin;
        public decimal? RoundTimeDownHr;
        public decimal? RoundTimeDownMin;
        /// <summary>
        /// ForceTo* flags each push the rate selection toward one option.
        /// </summary>
        public bool? ForceToTop;
        public bool? ForceToBottom;
        public bool? ForceToShiftAscendant;
        public bool? ForceToMVP;
        public bool? ForceToMVGP;
        public bool? ForceToMVS;

		/// <summary>
		/// Indicates minimum var set preference
		/// 1: MMM any charge
		/// 2: MMM MMM Non zero hour
		/// 3: MMM 0 hour
		/// 9: N/A
		/// </summary>
		public byte? MinimumVarSetPreference { get; set; }
		/// <summary>
		/// Indicates maximum var set preference
		/// 1: MMD any charge
		/// 2: MMD Non zero hour
		/// 3: MMD 0 hour
		/// 9: N/A
		/// </summary>
		public byte? MaximumVarSetPreference { get; set; }
		/// <summary>
		/// 0: 1st,2nd,3rd,5th
		/// 1: From MMM Pref
		/// 2: From MMD Pref
		/// 9: N/A
		/// </summary>
		public byte? TotalChargeSetPreference { get; set; }

		/// <summary>
		/// Fixed and percent forms are held side by side for transfer sales and tail tax.
		/// </summary>
		public decimal? TransferSalesTaxFixed { get; set; }
		public decimal? TransferSalesTaxPercent { get; set; }
		public decimal? TransferTailTaxFixed { get; set; }
		public decimal? TransferTailTaxPercent { get; set; }
		public byte? TransferSalesTaxApplyTo { get; set; }

		/// <summary>
		/// Three separate rounding flags; they are not mutually exclusive in this type.
		/// </summary>
		public bool RoundMoneyDown { get; set; }
		public bool RoundMoneyUp { get; set; }
		public bool RoundMoney { get; set; }
		public int? DaysScale { get; set; }

		public int? RoundTimeUpHour { get; set; }
		public int? RoundTimeUpMinutes { get; set; }
		public int? RoundTimeDownHour { get; set; }
		public int? RoundTimeDownMinutes { get; set; }

		public int? RoundTimeUpHourAtDayStart { get; set; }
		public int? RoundTimeUpMinutesAtDayStart { get; set; }
		public int? RoundTimeDownHourAtDayStart { get; set; }
		public int? RoundTimeDownMinutesAtDayStart { get; set; }

		public int? DailyRoundToAtDayStartHrTo { get; set; }
		public int? DailyRoundToAtDayStartMinTo { get; set; }
		public int? DailyRoundToAtDayStartHrFrom { get; set; }
		public int? DailyRoundToAtDayStartMinFrom { get; set; }

		public int? WeeklyRoundTo { get; set; }
		public int? MonthlyRoundTo { get; set; }
		public int? RoundWeeklyHrTo { get; set; }
		public int? RoundWeeklyMinTo { get; set; }
		public int? RoundWeeklyHrFrom { get; set; }
		public int? RoundWeeklyMinFrom { get; set; }
		public int? RoundMonthlyHrTo { get; set; }
		public int? RoundMonthlyMinTo { get; set; }
		public int? RoundMonthlyHrFrom { get; set; }
		public int? RoundMonthlyMinFrom { get; set; }

		/// <summary>
		/// Links overtime to the calendar work week.
		/// </summary>
		public int? OvertimeApplyToWorkWeek { get; set; }

		/// <summary>
		/// Id of the best-rate formula; BestRate1Active to BestRate5Active switch each candidate
		/// rate on or off.
		/// </summary>
		public byte? BestFormulaId { get; set; }
        public bool? BestRate1Active { get; set; }
        public bool? BestRate2Active { get; set; }
        public bool? BestRate3Active { get; set; }
        public bool? BestRate4Active { get; set; }
        public bool? BestRate5Active { get; set; }

    }

    /// <summary>
    /// Shape of a single row returned by ICalcHistoryRepo.GetRecent.
    /// </summary>
    [TWExport]
    public class CalcHistoryDto {
		public Guid BatchId { get; set; }
		public bool PendingPost { get; set; }
		public bool IncludeHaul { get; set; }
		public DateTime CutOffDate { get; set; }
		public DateTime? RunDate { get; set; }
		public byte? Priority { get; set; }
		public Guid? RequestedBy { get; set; }
		public DateTime? RequestedOnUtc { get; set; }
		public Guid CostCenterId { get; set; }
		public int? CostCenterCode { get; set; }
		public string CostCenterName { get; set; }
		public int? ItemGroupId { get; set; }
		public bool Calculate { get; set; }
		public bool? CalculateTools { get; set; }
		public bool? CalculateMaterials { get; set; }
		public DateTime? Started { get; set; }
		public DateTime? Finished { get; set; }
		/// <summary>
		/// WaitSeconds and ExecutionSeconds are the queue and run times, and TotalSeconds covers
		/// both; the minimum filters in GetRecent apply to the first two.
		/// </summary>
		public int WaitSeconds { get; set; }
		public int ExecutionSeconds { get; set; }
        public int TotalSeconds { get; set; }
    }

	/// <summary>
	/// Point-in-time copy of a rate sheet header. Here OrgId is a Guid, while the live DTO uses a
	/// string.
	/// </summary>
	public class RateSheetHistoryDto
    {
		public Guid Id { get; set; }
		/// <summary>
		/// A Guid here, whereas the service methods take orgId as a string.
		/// </summary>
		public Guid OrgId { get; set; }
		public Guid RateSheetId { get; set; }
		public Guid RateSheetHeaderMasterId { get; set; }
		public string RateSheetNumber { get; set; }
		public string RateSheetName { get; set; }
		public string RateSheetDescription { get; set; }
		public byte? RateSheetEntryType { get; set; }
		public bool? RappedAtFinal { get; set; }
		public bool? MinimumHourlyRates { get; set; }
		public decimal? MaxRentalPeriodDays { get; set; }
		public decimal? MaxCapPercentage { get; set; }
		public bool? AutoExpire { get; set; }
		public int? ExpireAfterDays { get; set; }
		public bool? AssignmentBasedOnRaster { get; set; }
		public bool? HourlyRateBasedOnRaster { get; set; }
		public bool? HourlyRateBasedOnBrass { get; set; }
		public byte? CalcMethod { get; set; }
		public int? MaxWorkDayLength { get; set; }
		public int? MaxWeekendWorkDayLength { get; set; }
		/// <summary>
		/// The spelling Oalc is kept as it is, since name-based mapping relies on it.
		/// </summary>
		public bool? UseWorkWeekForBillingOalc { get; set; }
		public byte? MaxWorkWeekLength { get; set; }
		public DateTime? RateSheetHistoryCreatedDate { get; set; }
		public DateTime? RateSheetHistoryexpiryDate { get; set; }
		public Guid? CreatedBy { get; set; }
		public DateTime CreatedOn { get; set; }
		public Guid? ModifiedBy { get; set; }
		public DateTime? ModifiedOn { get; set; }

		public Guid? PublishedBy { get; set; }
		public DateTime? PublishedOn { get; set; }
		public Guid? UnpublishedBy { get; set; }
		public DateTime? UnpublishedOn { get; set; }
    }
}
