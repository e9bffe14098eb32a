/*
 * Names the grid column keys of the rate sheet views as string constants and groups them into
 * lists by section: ids, base, details, initial charge, return credit, hour/day/week/month,
 * maintenance, idle, minimum, maximum, loss and GL. The constants can be read straight from the
 * type. The grouping lists are instance properties, reached through the lazily created Instance.
 * Each list is built on its first read, and the same List object is returned afterwards, so any
 * change a caller makes to it is seen by every later reader of that instance. A key may sit in
 * more than one list, and some keys sit in none.
 */
using System.Collections.Generic;

namespace GARMEVIO.Enterprise.Views.Billing.RateSheet
{
    /// <summary>
    /// This class holds all constants that represents cells in the Rate sheet view grids
    /// </summary>
    public class RateSheetKeys
    {
        #region singlenton stuffs

        /// <summary>
        /// Backing field for Instance; it stays null until Instance is first read.
        /// </summary>
        private static RateSheetKeys _instance;

        /// <summary>
        /// Creates the shared object on first read and returns that same object afterwards, with no
        /// locking around the check. No constructor is declared, so the class still has a public
        /// default constructor, and other instances, each with their own separately built lists,
        /// can be made with new.
        /// </summary>
        public static RateSheetKeys Instance
        {
            get
            {
                // The null test is the only thing deciding creation, so whichever read comes first
                // builds the object.
                if (null == _instance)
                {
                    _instance = new RateSheetKeys();
                }

                return _instance;
            }
        }

        #endregion

        #region Common keys

        /// <summary>
        /// Cached ids list; null until ListIds is first read, then reused.
        /// </summary>
        private List<string> _listIds;

        /// <summary>
        /// Holds MasterId and then RecordId, whose value is rateSheetLineId; RelatedRow and
        /// ItemTypeKey are not included.
        /// </summary>
        public List<string> ListIds
        {
            get
            {
                if (null == _listIds)
                {
                    // Runs once per instance; later reads skip this block, so the order added here
                    // is the order every reader sees.
                    _listIds = new List<string>();
                    _listIds.Add(MasterId);
                    _listIds.Add(RecordId);
                }
                return _listIds;
            }
        }

        /// <summary>
        /// Master Id
        /// </summary>
        public const string MasterId = "masterId";

        /// <summary>
        /// Row controll
        /// </summary>
        public const string RelatedRow = "relatedRow";

        /// <summary>
        /// Record Id
        /// </summary>
        public const string RecordId = "rateSheetLineId";

        /// <summary>
        /// Item Type Key
        /// </summary>
        public const string ItemTypeKey = "itemType";

        #endregion

        #region Base

        /// <summary>
        /// Cached base-section list, built on the first read of ListBase.
        /// </summary>
        private List<string> _listBase;

        /// <summary>
        /// Three keys in order: do-not-bill, base cost and calculation method. BaseCostKey is
        /// spelled baseCost, the same as the typed row property that RateSheetControllerBase checks
        /// and divides by.
        /// </summary>
        public List<string> ListBase
        {
            get
            {
                if (null == _listBase)
                {
                    _listBase = new List<string>();
                    _listBase.Add(DoNotBillKey);
                    _listBase.Add(BaseCostKey);
                    _listBase.Add(CalcMethodKey);
                }
                return _listBase;
            }
        }

        /// <summary>
        /// Do not bill key
        /// </summary>
        public const string DoNotBillKey = "doNotBill";

        /// <summary>
        /// Base Cost Key
        /// </summary>
        public const string BaseCostKey = "baseCost";

        /// <summary>
        /// Calculation Method Key
        /// </summary>
        public const string CalcMethodKey = "billingCalculationMethodsId";

        #endregion

        #region Details

        /// <summary>
        /// Cached details list, built on the first read of ListDetails.
        /// </summary>
        private List<string> _listDetails;

        /// <summary>
        /// Four keys: model id, model number, description and category. ModelIdKey holds
        /// masterNumber and ModelNumberKey holds model, so use the constants rather than guessing
        /// the column text from the names.
        /// </summary>
        public List<string> ListDetails
        {
            get
            {
                if (null == _listDetails)
                {
                    _listDetails = new List<string>();
                    _listDetails.Add(ModelIdKey);
                    _listDetails.Add(ModelNumberKey);
                    _listDetails.Add(DescriptionKey);
                    _listDetails.Add(CategoryKey);
                }
                return _listDetails;
            }
        }

        /// <summary>
        /// Model Id
        /// </summary>
        public const string ModelIdKey = "masterNumber";

        /// <summary>
        /// Model
        /// </summary>
        public const string ModelNumberKey = "model";

        /// <summary>
        /// Description
        /// </summary>
        public const string DescriptionKey = "description";

        /// <summary>
        /// Category
        /// </summary>
        public const string CategoryKey = "category";

        #endregion

        #region Initial Charge

        /// <summary>
        /// Cached initial charge list, built on first read.
        /// </summary>
        private List<string> _listInitialCharge;

        /// <summary>
        /// Two keys: the initial charge amount first, then its percentage.
        /// </summary>
        public List<string> ListInitialCharge
        {
            get
            {
                if (null == _listInitialCharge)
                {
                    _listInitialCharge = new List<string>();
                    _listInitialCharge.Add(InitialChargeKey);
                    _listInitialCharge.Add(InitialChargePercentKey);
                }
                return _listInitialCharge;
            }
        }

        /// <summary>
        /// Initial Rate per period
        /// </summary>
        public const string InitialChargeKey = "initialCharge";

        /// <summary>
        /// Initial charge percentage
        /// </summary>
        public const string InitialChargePercentKey = "initialChargePercent";

        #endregion

        #region Return Credit

        /// <summary>
        /// Cached return credit list, built on first read.
        /// </summary>
        private List<string> _listReturnCredit;

        /// <summary>
        /// Amount first, then percentage; ReturnCreditKey holds returnCharge, while the percent key
        /// holds returnCreditPercent.
        /// </summary>
        public List<string> ListReturnCredit
        {
            get
            {
                if (null == _listReturnCredit)
                {
                    _listReturnCredit = new List<string>();
                    _listReturnCredit.Add(ReturnCreditKey);
                    _listReturnCredit.Add(ReturnCreditPercentageKey);
                }
                return _listReturnCredit;
            }
        }

        /// <summary>
        /// Return Credit
        /// </summary>
        public const string ReturnCreditKey = "returnCharge";

        /// <summary>
        /// Return Credit percentage key
        /// </summary>
        public const string ReturnCreditPercentageKey = "returnCreditPercent";

        #endregion

        #region Hour, Day, Week, Month

        /// <summary>
        /// Cached combined hour, day, week and month list, built on first read.
        /// </summary>
        private List<string> _listHourDayWeekMonth;

        /// <summary>
        /// Eleven keys, grouped hour, day, week, month. The day, week and month groups each have a
        /// total, a percent and a per-hour key, but the week group adds per-hour before percent.
        /// The DailyRateKey, WeeklyRateKey and MonthlyRateKey constants hold the dailyTotal,
        /// weeklyTotal and monthlyTotal strings, while the PerHour constants hold dailyRate,
        /// weeklyRate and monthlyRate.
        /// </summary>
        public List<string> ListHourDayWeekMonth
        {
            get
            {
                if (null == _listHourDayWeekMonth)
                {
                    // Built once per instance; the Add order below is the order seen by every
                    // reader.
                    _listHourDayWeekMonth = new List<string>();
                    _listHourDayWeekMonth.Add(HourlyRateKey);
                    _listHourDayWeekMonth.Add(HourlyRatePercentKey);
                    _listHourDayWeekMonth.Add(DailyRateKey);
                    _listHourDayWeekMonth.Add(DailyRatePercentKey);
                    _listHourDayWeekMonth.Add(DailyRatePerHourKey);
                    _listHourDayWeekMonth.Add(WeeklyRateKey);
                    _listHourDayWeekMonth.Add(WeeklyRatePerHourKey);
                    _listHourDayWeekMonth.Add(WeeklyRatePercentKey);
                    _listHourDayWeekMonth.Add(MonthlyRateKey);
                    _listHourDayWeekMonth.Add(MonthlyRatePercentKey);
                    _listHourDayWeekMonth.Add(MonthlyRatePerHourKey);
                }
                return _listHourDayWeekMonth;
            }
        }

        /// <summary>
        /// Cached hour-only list, built on first read.
        /// </summary>
        private List<string> _listHour;

        /// <summary>
        /// Only the hourly rate and its percent; both also sit at the head of ListHourDayWeekMonth,
        /// so the two lists overlap.
        /// </summary>
        public List<string> ListHour
        {
            get
            {
                if (null == _listHour)
                {
                    _listHour = new List<string>();
                    _listHour.Add(HourlyRateKey);
                    _listHour.Add(HourlyRatePercentKey);
                }
                return _listHour;
            }
        }

        /// <summary>
        /// Hourly key
        /// </summary>
        public const string HourlyRateKey = "hourlyRate";

        /// <summary>
        /// Hourly key
        /// </summary>
        public const string HourlyRatePercentKey = "hourlyRatePercent";

        /// <summary>
        /// Daily key
        /// </summary>
        public const string DailyRateKey = "dailyTotal";

        /// <summary>
        /// Daily key
        /// </summary>
        public const string DailyRatePercentKey = "dailyRatePercent";

        /// <summary>
        /// Daily key
        /// </summary>
        public const string DailyRatePerHourKey = "dailyRate";

        /// <summary>
        /// Weekly key
        /// </summary>
        public const string WeeklyRateKey = "weeklyTotal";

        /// <summary>
        /// Weekly key Percentage
        /// </summary>
        public const string WeeklyRatePercentKey = "weeklyRatePercent";

        /// <summary>
        /// Weekly key per hour
        /// </summary>
        public const string WeeklyRatePerHourKey = "weeklyRate";

        /// <summary>
        /// Monthly key
        /// </summary>
        public const string MonthlyRateKey = "monthlyTotal";

        /// <summary>
        /// Monthly key percentage
        /// </summary>
        public const string MonthlyRatePercentKey = "monthlyRatePercent";

        /// <summary>
        /// Monthly key per hour
        /// </summary>
        public const string MonthlyRatePerHourKey = "monthlyRate";

        #endregion

        #region Maintenance

        /// <summary>
        /// Cached maintenance list, built on first read.
        /// </summary>
        private List<string> _listMaintenance;

        /// <summary>
        /// Six keys: the plain and at-job enabled flags first, then the rate, its percent, the
        /// promote-at value and its percent. The plain flag constant is MaintenanceRateEnabled,
        /// without the Key suffix that the others carry.
        /// </summary>
        public List<string> ListMaintenance
        {
            get
            {
                if (null == _listMaintenance)
                {
                    _listMaintenance = new List<string>();
                    _listMaintenance.Add(MaintenanceRateEnabled);
                    _listMaintenance.Add(MaintenanceRateEnabledAtJobKey);
                    _listMaintenance.Add(MaintenanceRateKey);
                    _listMaintenance.Add(MaintenanceRatePercentKey);
                    _listMaintenance.Add(MaintenanceRatePromoteAtKey);
                    _listMaintenance.Add(MaintenanceRatePromoteAtPercentKey);
                }
                return _listMaintenance;
            }
        }

        /// <summary>
        /// Maintenance Rate Percentage
        /// </summary>
        public const string MaintenanceRatePercentKey = "maintenanceRatePercent";

        /// <summary>
        /// Maintenance Rate
        /// </summary>
        public const string MaintenanceRateKey = "maintenanceRate";

        /// <summary>
        /// MaintenanceRate Enabled
        /// </summary>
        public const string MaintenanceRateEnabled = "maintenanceRateEnabled";

        /// <summary>
        /// MaintenanceRate Enabled At Job
        /// </summary>
        public const string MaintenanceRateEnabledAtJobKey = "maintenanceRateEnabledAtJob";

        /// <summary>
        /// MaintenanceRate Promote At
        /// </summary>
        public const string MaintenanceRatePromoteAtKey = "maintenanceRatePromoteAt";

        /// <summary>
        /// MaintenanceRate Promote At Percentage
        /// </summary>
        public const string MaintenanceRatePromoteAtPercentKey = "maintenanceRatePromoteAtPercent";

        #endregion

        #region Idle

        /// <summary>
        /// Cached idle list, built on first read.
        /// </summary>
        private List<string> _listIdle;

        /// <summary>
        /// The enabled flag first, then the rate and its percent.
        /// </summary>
        public List<string> ListIdle
        {
            get
            {
                if (null == _listIdle)
                {
                    _listIdle = new List<string>();
                    _listIdle.Add(IdleRateEnabledKey);
                    _listIdle.Add(IdleRateKey);
                    _listIdle.Add(IdleRatePercentKey);
                }
                return _listIdle;
            }
        }

        /// <summary>
        /// Idle Rate Enabled key
        /// </summary>
        public const string IdleRateEnabledKey = "idleRateEnabled";

        /// <summary>
        /// Idle Rate key
        /// </summary>
        public const string IdleRateKey = "idleRate";

        /// <summary>
        /// Idle Rate Percentege key
        /// </summary>
        public const string IdleRatePercentKey = "idleRatePercent";

        #endregion

        #region Minimum

        /// <summary>
        /// Cached minimum charge list, built on first read.
        /// </summary>
        private List<string> _listMinimum;

        /// <summary>
        /// Enabled flag, charge and percent, in that order. The percent key holds
        /// minimumChargePercent, while the charge and flag use the shorter minCharge spelling.
        /// </summary>
        public List<string> ListMinimum
        {
            get
            {
                if (null == _listMinimum)
                {
                    _listMinimum = new List<string>();
                    _listMinimum.Add(MinimumChargeEnabledKey);
                    _listMinimum.Add(MinimumChargeKey);
                    _listMinimum.Add(MinimumChargePercentKey);
                }
                return _listMinimum;
            }
        }

        /// <summary>
        /// Minimum key
        /// </summary>
        public const string MinimumChargeKey = "minCharge";

        /// <summary>
        /// Minimum key enables
        /// </summary>
        public const string MinimumChargeEnabledKey = "minChargeEnabled";

        /// <summary>
        /// Minimum percentage key
        /// </summary>
        public const string MinimumChargePercentKey = "minimumChargePercent";

        #endregion

        #region Maximum

        /// <summary>
        /// Cached maximum charge list, built on first read.
        /// </summary>
        private List<string> _listMaximum;

        /// <summary>
        /// Five keys: the at-job and plain enabled flags, the charge, its percent and the
        /// max-period flag. MaximumPeriodEnabledKey is the only period key in any list.
        /// </summary>
        public List<string> ListMaximum
        {
            get
            {
                if (null == _listMaximum)
                {
                    _listMaximum = new List<string>();
                    _listMaximum.Add(MaximumChargeEnabledAtJobKey);
                    _listMaximum.Add(MaximumChargeEnabledKey);
                    _listMaximum.Add(MaximumChargeKey);
                    _listMaximum.Add(MaximumChargePercentKey);
                    _listMaximum.Add(MaximumPeriodEnabledKey);
                }
                return _listMaximum;
            }
        }

        /// <summary>
        /// Maximum Charge Key
        /// </summary>
        public const string MaximumChargeKey = "maxCharge";

        /// <summary>
        /// Maximum Charge key enabled
        /// </summary>
        public const string MaximumChargeEnabledKey = "maxChargeEnabled";

        /// <summary>
        /// Maximum Charge key enabled at job
        /// </summary>
        public const string MaximumChargeEnabledAtJobKey = "maxChargeEnabledAtJob";

        /// <summary>
        /// Maximum Charge Percentage Key
        /// </summary>
        public const string MaximumChargePercentKey = "maxChargePercent";

        /// <summary>
        /// Maximum Period Enabled Key
        /// </summary>
        public const string MaximumPeriodEnabledKey = "maxPeriodEnabled";

        #endregion

        #region Loss

        /// <summary>
        /// Cached loss list, built on first read.
        /// </summary>
        private List<string> _listLoss;

        /// <summary>
        /// Four keys: the deduct-from-total field, the enabled flag, the charge and its percent, in
        /// that order.
        /// </summary>
        public List<string> ListLoss
        {
            get
            {
                if (null == _listLoss)
                {
                    _listLoss = new List<string>();
                    _listLoss.Add(LossChargeDeductFromTotal);
                    _listLoss.Add(LossChargeEnabledKey);
                    _listLoss.Add(LossChargeKey);
                    _listLoss.Add(LossChargePercentKey);
                }
                return _listLoss;
            }
        }

        //Loss of equipment charge
        public const string LossChargeKey = "lossCharge";

        //Loss of equipment Rate enabled
        public const string LossChargeEnabledKey = "lossChargeEnabled";

        //Loss of equipment charge percentage
        public const string LossChargePercentKey = "lossChargePercent";

        //Loss of equipment filed DeductFromTotal
        public const string LossChargeDeductFromTotal = "lossChargeDeductFromTotal";

        #endregion

        #region GL

        /// <summary>
        /// Cached GL account list, built on first read.
        /// </summary>
        private List<string> _listGl;

        /// <summary>
        /// Charge account, then credit account. CostCodeId, declared below, is not in this list or
        /// any other.
        /// </summary>
        public List<string> ListGL
        {
            get
            {
                if (null == _listGl)
                {
                    _listGl = new List<string>();
                    _listGl.Add(ChargeAccountKey);
                    _listGl.Add(CreditAccountKey);
                }
                return _listGl;
            }
        }

        //Field Charge Account No Key
        public const string ChargeAccountKey = "chargeAccountNo";

        //Field Credit Account No Key
        public const string CreditAccountKey = "creditAccountNo";

        #endregion

        #region Cost Code

        /// <summary>
        /// Field Cost Code Key
        /// </summary>
        public const string CostCodeId = "costCodeId";

        #endregion
    }
}
