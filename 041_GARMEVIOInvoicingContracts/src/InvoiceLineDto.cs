/*
 * Carries one invoice line, linked to its header through InvoiceHeaderId. Its RatingDetails region
 * holds rates as nullable decimals, where InvoiceDetail carries them as strings.
 */
using System;

namespace GARMEVIO.Invoicing.Contracts
{
    public class InvoiceLineDto
    {
        public Guid InvoiceLineId { get; set; }
        public Guid InvoiceHeaderId { get; set; }
        /// <summary>
        /// The optional links are nullable Guids: billing entry header, item, inventory key,
        /// customer, billing entry record and misc charge record. CostCenterId is not nullable, so
        /// an unset value reads as Guid.Empty.
        /// </summary>
        public Guid? BillingEntryHeaderId { get; set; }
        public string OrgId { get; set; }
        public int Quantity { get; set; }
        public decimal ChargeEach { get; set; }
        public Guid? ItemId { get; set; }
        public Guid? InventoryKeyId { get; set; }
        public Guid CostCenterId { get; set; }
        public Guid? CustomerId { get; set; }
        public DateTime CreatedOn { get; set; }
        public Guid CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public Guid? BillingEntryRecordId { get; set; }
        public Guid? BillingMiscChargeRecordId { get; set; }

        #region RatingDetails
        /// <summary>
        /// Null means no rate is held, which is distinct from a rate of 0.
        /// </summary>
        public decimal? DailyRate { get; set; }
        public decimal? WeeklyRate { get; set; }
        public decimal? MonthlyRate { get; set; }
        public string MaxChargeUsed { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public bool IsCalendar { get; set; }
        public string BillingEntryType { get; set; }
        public string TransactionType { get; set; }
        #endregion RatingDetails
    }
}
