/*
 * A flat, settable record of one billing entry as shown in a browser view. It mixes text fields
 * such as item number, description and cost center with quantity, charge and total values and Guid
 * keys. It has no behaviour of its own: callers fill and read the properties directly, and nothing
 * here checks that the fields agree.
 */
namespace GARMEVIO.Billing.Contracts
{
    using System;

    public class BillingBrowserViewDto
    {
        public string OrgId { get; set; }
        public string ItemNumber { get; set; }
        public string Description { get; set; }
        public string Category { get; set; }
        public string CostCenter { get; set; }
        public int Quantity { get; set; }
        public decimal ChargeEach { get; set; }
        public string CostCode { get; set; }
        public string BillingCalcMethod { get; set; }
        public Guid? RelatedRecordId { get; set; }
        public bool Hold { get; set; }
        public string Message {get; set;}
        public DateTime StartTime {get; set;}
        /// <summary>
        /// EndTime is nullable, so a row can have a start time but no end time, and readers must
        /// handle null before working out a duration.
        /// </summary>
        public DateTime? EndTime {get; set;}
        public int RateSheetEntryTypeId { get; set; }
        public int TransactionTypeId { get; set; }
        public int? TransactionTypeIdIn { get; set; }
        public bool Postable {get; set;}
        public string BillingEntryType { get; set; }

        public Guid RecordId { get; set; }
        public int BillingEntryTypeId { get; set; }
        public int BillingCalculationMethodsId { get; set; }
        public decimal ExtendedTotal { get; set; }
        public string Model { get; set; }
        public Guid MasterId { get; set; }
        public Guid? CostCodeId { get; set; }
        public int ItemGroupId { get; set; }
        public string ItemType { get; set; }
        public Guid? CostCenterId { get; set; }
        public Guid? TransactionId { get; set; }
    }
}
