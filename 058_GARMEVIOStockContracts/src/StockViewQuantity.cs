/*
 * Quantity stored against an inventory key hash string.
 */
namespace GARMEVIO.Stock.Contracts {
    public class StockViewQuantity {
        public string InvKeyHash { get; set; }
        public int Quantity { get; set; }
    }
}
