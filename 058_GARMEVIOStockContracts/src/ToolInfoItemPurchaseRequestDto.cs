/*
 * Request to set purchase cost, purchase date, order number and warranty date for one item;
 * everything but the id is optional.
 */
using System;

namespace GARMEVIO.Stock.Contracts {
    public class ToolInfoItemPurchaseRequestDto {
        public Guid ItemId { get; set; }
        public decimal? PurchaseCost { get; set; }
        public DateTime? PurchaseDate { get; set; }
        public string PurchaseOrderNumber { get; set; }
        public DateTime? WarrantyDate { get; set; }
    }
}
