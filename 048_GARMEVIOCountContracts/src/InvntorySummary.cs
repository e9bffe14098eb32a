/*
 * One row returned by InventorySummaryByLocation, holding a type, count and value all as strings.
 */
namespace GARMEVIO.Count.Contracts
{
    public class InvntorySummary
    {
        public string InventoryType { get; set; }
        public string InventoryCount { get; set; }
        public string InventoryValue { get; set; }
    }
}
