/*
 * Flattens a schedule line with its header fields and display text (item, cost center, ship-to
 * address, submitter) into one row, and ApproveScheduleLines receives rows of this type. It
 * repeats the line's four approval counters and adds UndecidedQty, RequiredQuantity and Action.
 */
using System;

namespace GARMEVIO.Scheduling.Contracts
{
    public class SchedulingLineBrowserDto
    {

        public Guid ScheduleHeaderId { get; set; }
        public Guid ScheduleLineId { get; set; }
        public int SchedulingRequest { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// SubmittedOn, StartDate and EndDate use DateTime, while the header DTO uses
        /// DateTimeOffset, so these three carry no offset. DateNeeded and ReturnDate keep
        /// DateTimeOffset.
        /// </summary>
        public DateTime SubmittedOn { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string Category { get; set; }
        public string Model { get; set; }
        public int Quantity { get; set; }
        public string Description { get; set; }
        public string Manufacturer { get; set; }
        public string State { get; set; }
        public Guid MasterId { get; set; }
        /// <summary>
        /// These ids are non-nullable, unlike the header's Guid? CostCenterId, so an absent id can
        /// only appear as Guid.Empty.
        /// </summary>
        public Guid CostCenterId { get; set; }
        public Guid CostCodeId { get; set; }
        public Guid UserId { get; set; }
        public Guid DeliverToId { get; set; }
        public Guid StockPointId { get; set; }
        public string ItemType { get; set; }
        public string CreatedBy { get; set; }
        public string CostCenter { get; set; }
        public string CostCode { get; set; }
        public string ShipToName { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string Zip { get; set; }
        public string Country { get; set; }
        public string Phone { get; set; }
        public string SubmitTo { get; set; }
        public string MasterSubType { get; set; }
        public int PickTicketApprovedQty { get; set; }
        public int PurchaseOrderApprovedQty { get; set; }
        public int NoActionApprovedQty { get; set; }
        public int RejectedQty { get; set; }
        /// <summary>
        /// ScheduleLinesDto has no undecided count; only this row type holds one next to the four
        /// decided counters.
        /// </summary>
        public int UndecidedQty { get; set; }
        public DateTimeOffset DateNeeded { get; set; }
        public string Comment { get; set; }
        public Guid SubmitToId { get; set; }
        public Guid OriginationId { get; set; }
        public string OriginationType { get; set; }
        public int RequiredQuantity { get; set; }
        public bool IsGeneric { get; set; }
        public Guid? DefaultCostCodeId { get; set; }
        public DateTimeOffset ReturnDate { get; set; }
        public string Action { get; set; }
        public string MasterNumber { get; set; }
        /// <summary>
        /// Nullable, so an unknown replacement cost stays null rather than becoming zero.
        /// </summary>
        public decimal? ReplacementCost { get; set; }
        public Guid? UomId { get; set; }
        public string Uom { get; set; }
    }
}
