/*
 * A factory picks a cXML builder for an organization and integration type, and that builder turns
 * one PurchaseOrder into a cXML order request.
 */
using GARMEVIO.Library.Data.cXML;

namespace GARMEVIO.Purchasing.Contracts
{
    public interface IPurchaseOrderCxmlService
    {
        /// <summary>
        /// The payload id and both identities come from the caller, not from the order.
        /// </summary>
        cXML CreateOrderRequest(PurchaseOrder purchaseOrder, string payloadId, string fromIdentity, string toIdentity);
    }

    public interface IPurchaseOrderCxmlServiceFactory
    {
        IPurchaseOrderCxmlService Create(string orgId, PurchaseOrderIntegrationType integrationType);
    }
}
