/*
 * Queue message whose only payload is one organization id string.
 */
namespace GARMEVIO.Stock.Contracts.Messages {
    public class StockViewQueueMessage {
        public string OrgId { get; set; }
    }
}
