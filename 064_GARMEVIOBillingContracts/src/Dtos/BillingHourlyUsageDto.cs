using System;
using GARMEVIO.Library.Export;
using GARMEVIO.Utility.Time;

namespace GARMEVIO.Billing.Contracts.Dtos
{
    /// <summary>
    /// Sunday is 0, matching System.DayOfWeek, so a cast between the two keeps the day.
    /// </summary>
    public enum DayOfTheWeek : int { Sunday = 0, Monday = 1, Tuesday = 2, Wednesday = 3, Thursday = 4, Friday = 5, Saturday = 6 };

    /// <summary>
    /// A single usage log row for an item at a cost center over a calc period.
    /// </summary>
    [TWExport]
    public class BillingHourlyUsageDto
    {
        public string OrgId;

        /// <summary>
        /// Record ID
        /// </summary>
        public Guid? RecordId;

        /// <summary>
        /// Foreign Key Reference to [Trasaction]
        /// </summary>
        public Guid? TransactionId;

        /// <summary>
        /// Foreign Key Reference to [Assets],[RecordID]
        /// </summary>
        public Guid? ItemId;

		/// <summary>
		/// Identifier as a string, kept separate from RecordId.
		/// </summary>
		public string HourlyId { get; set; }

        /// <summary>
        /// Foreign Key Reference to [CostCenter],[RecordID]
        /// </summary>
        public Guid? CostCenterId;

		public int? CostCenterCode { get; set; }

        /// <summary>
        /// EngineHrs reading of the Asset Number in the Transaction Time
        /// </summary>
        public TrueHour? EngineHoursUsed;

        /// <summary>
        /// Odometer reading Asset in this transaction
        /// </summary>
        public TrueHour? OdometerUsed;

        /// <summary>
        /// Raster Hours
        /// </summary>
        public TrueHour? RasterHrs;

		/// <summary>
		/// Brass Hours
		/// </summary>
		public TrueHour? BrassHrs;

        /// <summary>
        /// The Start Time of the Calc period used
        /// </summary>
        public DateTime? CalcFromTime;

		/// <summary>
		/// The Start Time of the Calc period used
		/// </summary>
		public DateTime? CalcFromTimeUtc;

        /// <summary>
        /// The End Time of the Calc period used
        /// </summary>
        public DateTime? CalcToTime;

		/// <summary>
		/// The End Time of the Calc period used
		/// </summary>
		public DateTime? CalcToTimeUtc;


        /// <summary>
        /// Hours of this item used this calc time (Calc2 - Calc1)
        /// Work Start - End Time Difference (Hrs)
        /// </summary>
        public TrueHour? HoursUsed;

        /// <summary>
        /// Total Fuel for this item used this calc time (Calc2 - Calc1)
        /// gallons used per sheet
        /// </summary>
        public decimal? TotalFuelUsed;

        /// <summary>
        /// Average Fuel Used TotalFuel/HoursUsed
        /// </summary>
        public decimal? AverageFuelPerHour;

        /// <summary>
        /// Who created this usage (typically this is system)
        /// </summary>
        public Guid? CreatedById;

        /// <summary>
        /// When this usage item was set
        /// </summary>
        public DateTime? CreatedOn;

        /// <summary>
        /// true means this usage has been updated and usage entries are not complete
        /// (may need to run batch to recalc drive days and day usage, etc )
        /// </summary>
        public bool NeedsUpdate;

        /// <summary>
        /// Number of shifts in the period; null when not recorded.
        /// </summary>
        public int? Shifts;

        /// <summary>
        /// Miles and MilesPerGallon sit next to the fuel totals above.
        /// </summary>
        public decimal? Miles;
        public DateTime? NowOn;

        public int? ItemGroupId {get; set; }
		/// <summary>
		/// Unit label for the usage figures.
		/// </summary>
		public string MeasureUnits { get; set; }

        /// <summary>
        /// Not nullable, so a row that has no value reads as 0.
        /// </summary>
        public decimal MilesPerGallon { get; set; }
        public DateTime? HourlyCalcLogOn { get; set; }
    }
}
