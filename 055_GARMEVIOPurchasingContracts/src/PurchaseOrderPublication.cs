/*
 * Records one attempt to publish a purchase order through a PurchaseOrderIntegration: when it was
 * tried, a numeric Status and any Error text.
 */
using System;

namespace GARMEVIO.Purchasing.Contracts
{
    public class PurchaseOrderPublication
    {
        public Guid PurchaseOrderPublicationId { get; set; }
        public string OrgId { get; set; }
        public Guid PurchaseOrderIntegrationId { get; set; }
        public Guid PurchaseOrderId { get; set; }
        public int Status { get; set; }
        public DateTimeOffset DateAttempted { get; set; }
        public string Error { get; set; }
    }
}
