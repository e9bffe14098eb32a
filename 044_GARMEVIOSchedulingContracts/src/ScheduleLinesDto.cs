/*
 * Carries one schedule line: the item, quantity, cost code, status text, audit fields and a
 * soft-delete flag. Four counters hold the quantities approved for pick ticket, purchase order or
 * no action, and the quantity rejected.
 */
using System;

namespace GARMEVIO.Scheduling.Contracts
{
    public class ScheduleLinesDto
    {
        public Guid ScheduleLineId { get; set; }
        public Guid ScheduleHeaderId { get; set; }
        public Guid MasterId { get; set; }
        public string OrgId { get; set; }
        public int Quantity { get; set; }
        public Guid? CostCodeId { get; set; }
        /// <summary>
        /// Status is free text, not the SchedulingStatus enum, so nothing here limits its values.
        /// </summary>
        public string Status { get; set; }
        public Guid CreatedById { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public Guid ModifiedById { get; set; }
        public DateTimeOffset ModifiedOn { get; set; }
        public bool Deleted { get; set; }
        public int PickTicketApprovedQty { get; set; }
        public int PurchaseOrderApprovedQty { get; set; }
        public int NoActionApprovedQty { get; set; }
        public int RejectedQty { get; set; }
    }
}
