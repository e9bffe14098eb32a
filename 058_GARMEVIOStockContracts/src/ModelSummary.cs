/*
 * Summary row: manufacturer, model, item type, a long item count and an int model count.
 */
namespace GARMEVIO.Stock.Contracts
{
    public class ModelSummary
    {         
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public long ItemCount { get; set; }
        public string ItemType { get; set; }
        public int ModelCount { get; set; }
    }
}
