/*
 * A flat, settable row for one rate sheet line. It has item and model identifiers, nullable rates
 * and charges, enable flags, GL account text, daily, weekly and monthly totals, and a set of
 * percentage fields. ExcelImportRateSheetViewDto extends it, and RateSheetExcelImportResult holds
 * lists of those.
 */
namespace GARMEVIO.Billing.Contracts
{
    public class RateSheetViewDto
    {
        public System.Guid RateSheetId {get;set;} 
        public string MasterNumber {get;set;} 
        public string Category {get;set;} 
        public string Description {get;set;} 
        public decimal? BaseCost {get;set;} 
        /// <summary>
        /// The calculation method is held twice, as a nullable int id here and as text in
        /// CalculationMethod, and nothing keeps the two in step.
        /// </summary>
        public int? BillingCalculationMethodsId {get;set;} 
        public decimal? InitialCharge {get;set;} 
        public decimal? ReturnCharge {get;set;} 
        public decimal? HourlyRate {get;set;} 
        public decimal? DailyRate {get;set;} 
        public decimal? WeeklyRate {get;set;} 
        public decimal? MonthlyRate {get;set;} 
        public decimal? MaintenanceRate {get;set;} 
        public decimal? IdleRate {get;set;} 
        public decimal? MaxPeriod {get;set;} 
        public bool MinChargeEnabled {get;set;} 
        public decimal? MinCharge {get;set;} 
        public bool MaxChargeEnabled {get;set;} 
        public decimal? MaxCharge {get;set;} 
        public bool LossChargeEnabled {get;set;} 
        public decimal? LossCharge {get;set;} 
        public string ChargeAccountNo {get;set;} 
        public string CreditAccountNo {get;set;} 
        public int EntryType {get;set;} 
        public string CalculationMethod {get;set;} 
        public System.Guid MasterId {get;set;} 
        public bool DoNotBill {get;set;} 
        public System.Guid RateSheetLineId {get;set;} 
        public decimal? MinimumChargeHours {get;set;} 
        public decimal? MaintenanceRatePromoteAt {get;set;} 
        public bool MaintenanceRateEnabled {get;set;} 
        public System.Guid? CostCodeId {get;set;} 
        public bool IdleRateEnabled {get;set;} 
        public bool MaxPeriodEnabled {get;set;} 
        public string ItemType {get;set;} 
        public System.Guid? EmployeeTypeId {get;set;} 
        public bool LossChargeDeductFromTotal {get;set;} 
        public string Model {get;set;} 
        public bool MaintenanceRateEnabledAtJob {get;set;} 
        public bool MaxChargeEnabledAtJob {get;set;} 
        /// <summary>
        /// DailyTotal, WeeklyTotal and MonthlyTotal are non-nullable decimals, so they read 0 when
        /// unset instead of null like the rates above.
        /// </summary>
        public decimal DailyTotal {get;set;} 
        public decimal WeeklyTotal {get;set;} 
        public decimal MonthlyTotal {get;set;} 
        public bool RelatedRow {get;set;} 
        /// <summary>
        /// The percentage fields are nullable decimals kept beside the amounts. Nothing here works
        /// out an amount from a percentage or the other way round.
        /// </summary>
        public decimal? LossChargePercent {get;set;} 
        public decimal? HourlyRatePercent {get;set;} 
        public decimal? DailyRatePercent {get;set;} 
        public decimal? WeeklyRatePercent {get;set;} 
        public decimal? MonthlyRatePercent {get;set;} 
        public decimal? MaxChargePercent {get;set;} 
        public decimal? MinimumChargePercent {get;set;} 
        public decimal? InitialChargePercent {get;set;} 
        public decimal? ReturnCreditPercent {get;set;} 
    }
}
