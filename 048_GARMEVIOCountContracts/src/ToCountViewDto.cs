/*
 * Adds the full inventory key, item type and image name to a ToCount row for display.
 */
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Count.Contracts
{
    public class ToCountViewDto : ToCount
    {
        public InventoryKey Key { get; set; }
        public string ItemType { get; set; }
        public string ImageName { get; set; }
    }
}
