/*
 * Sets up how an organization's orders to one vendor are delivered: an integration type, a
 * free-form Configuration string, and Deleted and Inactive flags.
 */
using System;

namespace GARMEVIO.Purchasing.Contracts
{
    public class PurchaseOrderIntegration
    {
        public Guid PurchaseOrderIntegrationId { get; set; }
        public string OrgId { get; set; }
        public Guid VendorId { get; set; }
        public PurchaseOrderIntegrationType PurchaseOrderIntegrationTypeId { get; set; }
        public string Configuration { get; set; }
        public bool Deleted { get; set; }
        public bool Inactive { get; set; }
    }
}
