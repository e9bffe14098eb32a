namespace GARMEVIO.Erp.Contracts
{
    /// <summary>
    /// Report row: an org whose net quantity of a subscribed sku has gone below zero.
    /// </summary>
    public class NetNegativeSubscription
    {
        public string Customer { get; set; }
        public string OrgId { get; set; }
        public string Sku { get; set; }
        public int NetQuantity { get; set; }
    }
}
