/*
 * Plain holder for the barcode, SKU and serial strings of one item, with no logic.
 */
namespace GARMEVIO.Integration.Contracts.InventoryManager
{
    public class InventoryManagerUsn
    {
        public string Barcode { get; set; }
        public string Sku { get; set; }
        public string Serial { get; set; }
    }
}
