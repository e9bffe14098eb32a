/*
 * Extends a count line with display data, so one object carries both the stored line and what a
 * screen shows for it. The fields hold the line's inventory key, the resolved item details and
 * readable names. The service interface returns this type from FindLineView, FindLinesView and
 * PopulateLineView. CountTicketSummaryViewDto nests a list of these as its CountLines.
 */
using System;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Count.Contracts
{
    /// <summary>
    /// Represents all the data for a Count Line for display.
    /// </summary>
    public class CountLineViewDto : CountLine
    {
        /// <summary>
        /// Uses InventoryKeyDto, while CountsToProcess and ToCountViewDto carry the key as
        /// InventoryKey.
        /// </summary>
        public InventoryKeyDto Key { get; set; }
        public string Category { get; set; }
        public string ItemNumber { get; set; }
        public string ItemDescription { get; set; }
        public string ItemType { get; set; }
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public string Bin { get; set; }
        /// <summary>
        /// Display name that sits beside the inherited CountedById, which holds only the user's id.
        /// </summary>
        public string CountedBy { get; set; }
        public string Assignment { get; set; }
        public string Owner { get; set; }
        public string KitNumber { get; set; }
        public string Status { get; set; }
        public string OrgId { get; set; }
        public Guid ProductId { get; set; }
        public string Barcode { get; set; }
        public string ImageName { get; set; }
        public string ItemStatus { get; set; }
        public string TicketNumber { get; set; }
        public string CountLocation { get; set; }
    }
}
