/*
 * Input for creating a new tool: stock point, master, descriptive strings, cost, quantity and
 * identifiers.
 */
using System;

namespace GARMEVIO.Stock.Contracts

{
    public class NewToolDto 
    {
        public Guid CurrentStockPoint { get; set; }
        public Guid MasterId { get; set; }
        public string ItemType { get; set; }
        public string TrackingMethod { get; set; }
        public string Manufacturer { get; set; }
        public string Category { get; set; }
        public string ModelName { get; set; }
        public string Description { get; set; }
        public decimal PurchaseCost { get; set; }
        public int Quantity { get; set; }
        public string SerialNumber { get; set; }
        public string ItemNumber { get; set; }
        public string Barcode { get; set; }
        public DateTime? PurchaseDate { get; set; }
        /// <summary>
        /// Nullable, so a caller can leave the barcode choice unset rather than false.
        /// </summary>
        public bool? AllowEmptyBarcode { get; set; }

    }
}
