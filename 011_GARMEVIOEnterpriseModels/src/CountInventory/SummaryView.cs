/*
 * Summary carries only an inventory key. SummaryView adds display text, the stock and counted
 * totals, and the Asset for one summarized item.
 */
using GARMEVIO.Enterprise.Models.Common;

namespace GARMEVIO.Enterprise.Models.CountInventory
{
    public class Summary
    {
        public InventoryKey Key { get; set; }
    }

    public class SummaryView : Summary
    {
        public string Category { get; set; }
        public string ItemNumber { get; set; }
        public string ItemType { get; set; }
        public string ItemDescription { get; set; }
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public string Bin { get; set; }
        public int InStock { get; set; }
        public int Total { get; set; }
        public string Status { get; set; }
        public string PI { get; set; }
        public string Owner { get; set; }
        public string KitNumber { get; set; }
        /// <summary>
        /// Counted total minus stock, so Total 8 with InStock 10 gives -2.
        /// </summary>
        public int Variance => Total - InStock;
        public Asset Asset { get; set; }
    }
}
