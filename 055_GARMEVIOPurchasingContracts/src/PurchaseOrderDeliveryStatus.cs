/*
 * Gives the outcome of one delivery attempt; its default value is Success false with a null
 * Message.
 */
namespace GARMEVIO.Purchasing.Contracts
{
    public struct PurchaseOrderDeliveryStatus
    {
        public bool Success { get; set; }
        public string Message { get; set; }
    }
}
