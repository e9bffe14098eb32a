/*
 * A settable detail record for one billing entry. It mixes descriptive text (cost center, rate
 * sheet, item, GL numbers, transaction types) with decimal breakdowns of time and charges. It
 * holds no logic: whatever builds it sets each value, and nothing here checks that the fields
 * agree with each other.
 */
namespace GARMEVIO.Billing.Contracts
{
    using System;

    public class BillingEntryDetailDto
    {
        public string CostCenter { get; set; }
        public string CostCode { get; set; }
        public string RateSheetType { get; set; }
        public string RateSheetNumber { get; set; }
        public string RateSheet { get; set; }
        public string ItemType { get; set; }
        public string Category { get; set; }
        public string ItemNumber { get; set; }
        public string Description { get; set; }
        public string BillingCalculationMethod { get; set; }
        /// <summary>
        /// The four breakdown fields are separate decimals, and nothing in this class derives one
        /// from another, so each holds whatever the producer computed.
        /// </summary>
        public decimal BreakdownHours { get; set; }
        public decimal BreakdownDays { get; set; }
        public decimal BreakdownWeeks { get; set; }
        public decimal BreakdownMonths { get; set; }
        public decimal Potential { get; set; }
        public decimal Hours { get; set; }
        public string Rate { get; set; }
        public decimal RatePerHour { get; set; }
        public string GlChargeNumber { get; set; }
        public string GlCreditNumber { get; set; }
        public string TransactionType { get; set; }
        public string TransactionTypeIn { get; set; }
        /// <summary>
        /// StartFrom, StartTo, EndFrom and EndTo are strings, unlike StartTime and EndTime below,
        /// so any formatting or parsing happens outside this class.
        /// </summary>
        public string StartFrom { get; set; }
        public string StartTo { get; set; }
        public string EndFrom { get; set; }
        public string EndTo { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public decimal ChargeEach { get; set; }
        public int Quantity { get; set; }
        public decimal ExtendedTotal { get; set; }
        public string EntryType { get; set; }
        public string LastAssignment { get; set; }
        public string Notes { get; set; }
        public string StartTransactionNumber { get; set; }
        public string EndTransactionNumber { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime CutOffDate { get; set; }
        public string Project { get; set; }
    }
}
