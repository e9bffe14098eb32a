/*
 * Defines the rate sheet header and its lines. RateSheetHeader holds sheet-wide settings such as
 * entry type, calculation method, caps, expiry and the delete, history and publish audit fields.
 * Each RateSheetLine carries a RateSheetId and one rate's pricing, rounding, forcing, tax and
 * best-rate options. Rate amounts on a line are strings, while most rounding rules are split into
 * separate hour and minute integers for each period.
 */
using System;
using GARMEVIO.Library.Export;
using GARMEVIO.Utility;

namespace GARMEVIO.Billing.Contracts.Entities
{
    [TWExport]
    public class RateSheetHeader
    {
        public string OrgId;

        public Guid? RecordId;
        public string RateSheetNumber;
        public string RateSheetName;
        public string RateSheetDescription;
        /// <summary>
        /// These values match RateSheetEntryType in the Enums namespace (JobCost = 0, Billing = 1),
        /// so the byte can be cast to that enum.
        /// </summary>
        public byte RateSheetEntryType; /*jobCost = 0, Billing = 1*/
        public bool RappedAtFinal;
        public bool MinimumHourlyRates;

        /// <summary>
        /// Decimal, so fractional days and percentages are held exactly.
        /// </summary>
        public decimal MaxRentalPeriodDays;
        public decimal MaxCapPercentage;


        public bool AutoExpire;
        /// <summary>
        /// Nullable, so it can be unset even when AutoExpire is true.
        /// </summary>
        public int? ExpireAfterDays;

        public bool AssignmentBasedOnRaster;
        public bool HourlyRateBasedOnRaster;
        public bool HourlyRateBasedOnBrass;
        public byte CalcMethod;

        public Guid? RateSheetMasterId;
        public bool DeleteFlag;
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
    }

    [TWExport]
    public class RateSheetLine
    {
        public string OrgId;
        public Guid? RecordId;
        public Guid? RateSheetId;
        /// <summary>
        /// PayRate and the Equiv fields are strings, so any arithmetic on them needs parsing first.
        /// </summary>
        public string PayRate;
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
        /// <summary>
        /// There are two separate rounding sets: these decimal Hr/Min fields and the integer
        /// Hour/Minutes fields below. Changing one set does not change the other.
        /// </summary>
        public decimal? RoundTimeUpHr;
        public decimal? RoundTimeUpMin;
        public decimal? RoundTimeDownHr;
        public decimal? RoundTimeDownMin;
        public bool? ForceToTop;
        public bool? ForceToBottom;
        public bool? ForceToShiftAscendant;
        public bool? ForceToMVP;
        public bool? ForceToMVGP;
        public bool? ForceToMVS;
        public byte? MinimumVarSetPreference;
        public byte? MaximumVarSetPreference;
        public byte? TotalChargeSetPreference;

        public decimal? TransferSalesTaxFixed;
        public decimal? TransferSalesTaxPercent;
        public decimal? TransferTailTaxFixed;
        public decimal? TransferTailTaxPercent;
        public byte? TransferSalesTaxApplyTo;
        /// <summary>
        /// Three independent non-nullable flags, each false by default.
        /// </summary>
        public bool RoundMoneyDown;
        public bool RoundMoneyUp;
        public bool RoundMoney;
        public int? DaysScale;

        public int? RoundTimeUpHour;
        public int? RoundTimeUpMinutes;
        public int? RoundTimeDownHour;
        public int? RoundTimeDownMinutes;

        public int? RoundTimeUpHourAtDayStart;
        public int? RoundTimeUpMinutesAtDayStart;
        public int? RoundTimeDownHourAtDayStart;
        public int? RoundTimeDownMinutesAtDayStart;

        /// <summary>
        /// Each day-start, weekly and monthly rounding rule is a from/to pair, with hours and
        /// minutes in separate integers.
        /// </summary>
        public int? DailyRoundToAtDayStartHrTo;
        public int? DailyRoundToAtDayStartMinTo;
        public int? DailyRoundToAtDayStartHrFrom;
        public int? DailyRoundToAtDayStartMinFrom;

        public int? WeeklyRoundTo;
        public int? MonthlyRoundTo;
        public int? RoundWeeklyHrTo;
        public int? RoundWeeklyMinTo;
        public int? RoundWeeklyHrFrom;
        public int? RoundWeeklyMinFrom;
        public int? RoundMonthlyHrTo;
        public int? RoundMonthlyMinTo;
        public int? RoundMonthlyHrFrom;
        public int? RoundMonthlyMinFrom;


        #region BestFormula
        public int? OvertimeApplyToWorkWeek ;

        /// <summary>
        /// The best formula number to be used for that we supply via a combo box.
        ///  NULL IS NOT AN OPTION, but need to be set to 99 for N/A in the view.
        /// </summary>
        public int? BestFormulaId;

        /// <summary>
        /// There is one flag per best-rate slot, so adding a slot means adding a field.
        /// </summary>
        public bool? BestRate1Active;
        public bool? BestRate2Active;
        public bool? BestRate3Active;
        public bool? BestRate4Active;
        public bool? BestRate5Active;
        #endregion
    }
}
