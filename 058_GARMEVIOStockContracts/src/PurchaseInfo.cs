/*
 * Purchase totals for one stockpoint: quantity bought, average cost, and an optional last cost and
 * preferred vendor.
 */
using System;

namespace GARMEVIO.Stock.Contracts {
    public class PurchaseInfo {
        public Guid StockpointId { get; set; }
        public string Location { get; set; }
        public int TotalQtyPurchased { get; set; }
        public decimal AveragePurchaseCost { get; set; }
        public decimal? LastPurchaseCost { get; set; }
        public Guid? PreferredVendorId { get; set; }
    }
}
