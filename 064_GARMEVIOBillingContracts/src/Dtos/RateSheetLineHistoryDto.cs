/*
 * A settable copy of one rate sheet line taken at CopiedOn. It holds the line's entry type,
 * calculation method, base cost and period rates, plus optional maintenance, idle, minimum,
 * maximum and loss charges with their enable flags, and GL account text. EntryType and
 * BillingCalculationMethodsId are enums here, whereas RateSheetViewDto holds the calculation
 * method as a nullable int.
 */
namespace GARMEVIO.Billing.Contracts.Dtos
{
    using Enums;
    using System;

    public class RateSheetLineHistoryDto
    {
        public Guid RateSheetLineHistoryId { get; set; }
        public DateTime CopiedOn { get; set; }
        public Guid RateSheetLineId { get; set; }
        public string OrgId { get; set; }
        public Guid RateSheetId { get; set; }
        public Guid ModelId { get; set; }
        public RateSheetEntryType EntryType { get; set; }
        public bool RelatedRow { get; set; }
        public string Description { get; set; }
        public decimal BaseCost { get; set; }
        public BillingCalculationMethod BillingCalculationMethodsId { get; set; }
        public decimal? InitialCharge { get; set; }
        public decimal? ReturnCharge { get; set; }
        public decimal? HourlyRate { get; set; }
        public decimal? DailyRate { get; set; }
        public decimal? WeeklyRate { get; set; }
        public decimal? MonthlyRate { get; set; }
        /// <summary>
        /// Each optional charge pairs a bool enable flag with a nullable amount. The class does not
        /// tie the two together, so a flag can be true while its amount is null, and readers should
        /// check both.
        /// </summary>
        public bool MaintenanceRateEnabled { get; set; }
        public decimal? MaintenanceRate { get; set; }
        public decimal? MaintenanceRatePromoteAt { get; set; }
        public bool IdleRateEnabled { get; set; }
        public decimal? IdleRate { get; set; }
        public bool MinChargeEnabled { get; set; }
        public decimal? MinimumChargeHours { get; set; }
        public decimal? MinCharge { get; set; }
        public bool MaxChargeEnabled { get; set; }
        public decimal? MaxCharge { get; set; }
        public bool LossChargeEnabled { get; set; }
        public decimal? LossCharge { get; set; }
        public string ChargeAccountNo { get; set; }
        public string CreditAccountNo { get; set; }
        public bool DoNotBill { get; set; }
        public Guid? CostCodeId { get; set; }
        public bool LossChargeDeductFromTotal { get; set; }
        public bool MaintenanceRateEnabledAtJob { get; set; }
        public bool MaxChargeEnabledAtJob { get; set; }
        public bool MaxPeriodEnabled { get; set; }
        public bool Deleted { get; set; }
    }
}
