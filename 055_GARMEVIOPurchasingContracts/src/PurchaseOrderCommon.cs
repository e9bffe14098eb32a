/*
 * Defines the purchase order status and integration type enums, with explicit values starting at
 * 1.
 */
namespace GARMEVIO.Purchasing.Contracts
{
    /// <summary>
    /// Each status carries a Description with its display text. No member is 0, so
    /// default(PurchaseOrderStatus) matches no named status.
    /// </summary>
    public enum PurchaseOrderStatus
    {
        [System.ComponentModel.Description("Open")]
        Open = 1,
        [System.ComponentModel.Description("Closed")]
        Closed = 2,
        [System.ComponentModel.Description("Draft")]
        Draft = 3,
        [System.ComponentModel.Description("Waiting For Receipts")]
        WaitingForReceipts = 4,
        [System.ComponentModel.Description("Done Receiving")]
        DoneReceiving = 5,
        [System.ComponentModel.Description("Complete")]
        Complete = 6,
        [System.ComponentModel.Description("Incomplete")]
        Incomplete = 7,
        [System.ComponentModel.Description("Cancelled")]
        Cancelled = 8,
    }
    /// <summary>
    /// Has a single member, with value 1.
    /// </summary>
    public enum PurchaseOrderIntegrationType
    {
        Grainger = 1
    }
}
