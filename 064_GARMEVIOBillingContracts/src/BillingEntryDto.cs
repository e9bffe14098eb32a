/*
 * A settable record for one stored billing entry. It links the entry by Guid to a header, rate
 * sheet, item, cost center and transactions, and carries Hold, Closed and Placeholder flags and a
 * per-unit charge. It carries no logic.
 */
namespace GARMEVIO.Billing.Contracts
{
    using System;

    public class BillingEntryDto
    {
        public Guid RecordId { get; set; }
        public string OrgId { get; set; }        
        public Guid BillingEntryHeaderId { get; set; }
        public int RateSheetEntryType { get; set; }
        public int BillingCalcMethod { get; set; }
        public Guid RateSheetId { get; set; }
        public int EntryType { get; set; }
        public Guid ItemId { get; set; }
        public int Quantity { get; set; }
        public Guid CostCenterId { get; set; }
        public Guid? CostCodeId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// TransactionId is a non-nullable Guid, so it reads Guid.Empty when unset.
        /// TransactionRowId and the In fields below can all be null.
        /// </summary>
        public Guid? TransactionRowId { get; set; }
        public Guid TransactionId { get; set; }
        public int? TransactionTypeId { get; set; }
        public Guid? TransactionIdIn { get; set; }
        public int? TransactionTypeIdIn { get; set; }
        public Guid? TransactionRowIdIn { get; set; }
        public Guid? HourDetailId { get; set; }
        public bool Closed { get; set; }
        public bool Hold { get; set; }
        public string RelatedChargeDescription { get; set; }
        public Guid? RelatedRecordId { get; set; }
        public string Message { get; set; }
        public string GlChargeNumber { get; set; }
        public string GlCreditNumber { get; set; }
        public decimal ChargeEach { get; set; }
        public Guid? RateSheetLineId { get; set; }
        public bool Placeholder { get; set; }
    }
}
