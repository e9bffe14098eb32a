/*
 * Holds one line of a rate sheet as a plain data object, linked to its header by RateSheetId and
 * to a model by ModelId. Each optional charge pairs a bool flag with a nullable decimal amount,
 * and nothing here checks that the two agree, so callers must read both.
 */
using System;
using GARMEVIO.Billing.Contracts.Enums;

namespace GARMEVIO.Billing.Contracts.Dtos
{
    public class RateSheetLineDto
    {
        public System.Guid RateSheetLineId { get; set; }
        /// <summary>
        /// Unlike RateSheetHeaderDto.OrgId, this setter has no five-character cap, so a longer
        /// value is kept whole.
        /// </summary>
        public string OrgId { get; set; }
        public System.Guid RateSheetId { get; set; }
        public System.Guid ModelId { get; set; }
        public RateSheetEntryType EntryType { get; set; }
        public bool RelatedRow { get; set; }
        public string Description { get; set; }
        public decimal BaseCost { get; set; }
        /// <summary>
        /// Typed as the BillingCalculationMethod enum, not as an integer, despite its Id suffix.
        /// </summary>
        public BillingCalculationMethod BillingCalculationMethodsId { get; set; }
        /// <summary>
        /// Null here and in the other nullable amounts means no value was given, which is distinct
        /// from a charge of zero.
        /// </summary>
        public Nullable<decimal> InitialCharge { get; set; }
        public Nullable<decimal> ReturnCharge { get; set; }
        public Nullable<decimal> HourlyRate { get; set; }
        public Nullable<decimal> DailyRate { get; set; }
        public Nullable<decimal> WeeklyRate { get; set; }
        public Nullable<decimal> MonthlyRate { get; set; }
        public bool MaintenanceRateEnabled { get; set; }
        public Nullable<decimal> MaintenanceRate { get; set; }
        public Nullable<decimal> MaintenanceRatePromoteAt { get; set; }
        public bool IdleRateEnabled { get; set; }
        public Nullable<decimal> IdleRate { get; set; }
        public bool MinChargeEnabled { get; set; }
        public Nullable<decimal> MinimumChargeHours { get; set; }
        public Nullable<decimal> MinCharge { get; set; }
        public bool MaxChargeEnabled { get; set; }
        public Nullable<decimal> MaxCharge { get; set; }
        public bool LossChargeEnabled { get; set; }
        public Nullable<decimal> LossCharge { get; set; }
        public string ChargeAccountNo { get; set; }
        public string CreditAccountNo { get; set; }
        public bool DoNotBill { get; set; }
        public Nullable<System.Guid> CostCodeId { get; set; }
        public bool LossChargeDeductFromTotal { get; set; }
        public bool MaintenanceRateEnabledAtJob { get; set; }
        public bool MaxChargeEnabledAtJob { get; set; }
        public bool MaxPeriodEnabled { get; set; }
        public bool Deleted { get; set; }
    }
}
