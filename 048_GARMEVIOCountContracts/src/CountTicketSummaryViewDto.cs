/*
 * One row of a count ticket's summary view. It combines item and location details with the
 * in-stock and counted totals for one inventory key. It can also carry verification state, the
 * last adjustment and, when requested, the individual count lines. Both GetCountSummaryViews
 * overloads return lists of these inside CountTicketSummaryResultSet, and GetSummaryViews returns
 * them directly for a set of keys.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Count.Contracts
{
    public class CountTicketSummaryViewDto
    {
        public string Category { get; set; }
        public Guid TicketId { get; set; }
        public string TicketNumber { get; set; }
        public string Location { get; set; }
        public Guid LocationId { get; set; }
        public string ItemNumber { get; set; }
        public string ItemStatus { get; set; }
        public string Assignment { get; set; }
        public Guid AssignmentToId { get; set; }
        public string ItemDescription { get; set; }
        public string Barcode { get; set; }
        public string KitNumber { get; set; }
        public string Owner { get; set; }
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public Guid ModelId { get; set; }
        public string ImageName { get; set; }
        public string Bin { get; set; }
        public int InStock { get; set; }
        public int Total { get; set; }
        /// <summary>
        /// Computed on each read and has no setter. For example, Total 12 and InStock 10 give 2.
        /// When stock exceeds the count the result is negative, so Total 8 and InStock 10 give -2.
        /// </summary>
        public int Variance { get {return this.Total - this.InStock; } }
        public string Type { get; set; }
        /// <summary>
        /// Matches ToCount's IsVerified, VerifiedById and VerifyDate, with VerifiedBy as the
        /// readable name.
        /// </summary>
        public bool? IsVerified { get; set; }
        public Guid? VerifiedById { get; set; }
        public DateTime? VerifiedOn { get; set; }
        public string VerifiedBy { get; set; }
        public AssetInfo AssetInfo { get; set; }
        public InventoryKeyDto Key { get; set; }
        /// <summary>
        /// Nullable, so a row without adjustment data leaves both fields null.
        /// </summary>
        public Guid? LastAdjustmentId { get; set; }
        public DateTime? LastAdjustmentDate { get; set; }
        public List<CountLineViewDto> CountLines { get; set; }
        public int Quantity { get; set; }
        public Guid? KitId { get; set; }
        public bool? PersonalIssue { get; set; }
        public Guid? OwnerId { get; set; }
        public string itemType { get; set; }
        public Guid itemId { get; set; }
        public Guid? lostFoundId { get; set; }
        public Guid? lostAtId { get; set; }
        public bool deleted { get; set; }
        public bool? StatusNoTransfer { get; set; }
        public Guid? ItemStatusId { get; set; }
        public string MeterLevel { get; set; }
        public Guid? MeterUomId { get; set; }
        public string SerialNumber { get; set; }
        public string Status { get; set; }
        public decimal? replacementCost { get; set; }

    }
}
