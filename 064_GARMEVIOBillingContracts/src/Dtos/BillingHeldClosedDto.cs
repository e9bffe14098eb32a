/*
 * A settable record of one billing entry with its Hold, Placeholder and Closed flags, its charge,
 * its start and cut-off dates, and text for the item and cost center.
 */
namespace GARMEVIO.Billing.Contracts.Dtos
{
    using System;

    public class BillingHeldClosedDto
    {
        public Guid RecordId { get; set; }

        public Guid CostCenterId { get; set; }

        public Guid ItemId { get; set; }

        public Guid TransactionId { get; set; }

        public string ItemNumber { get; set; }

        public string CostCenterDescription { get; set; }

        public string ItemDescription { get; set; }

        public bool Hold { get; set; }

        public bool Placeholder { get; set; }

        public bool Closed { get; set; }

        public decimal ChargeEach { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime CutOffDate { get; set; }

        /// <summary>
        /// Only EndTime is nullable here, so an entry can be open-ended.
        /// </summary>
        public DateTime? EndTime { get; set; }
    }
}
