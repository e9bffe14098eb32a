/*
 * Declares three lookups for mobile clients, each taking the caller's Principal first: fetch one
 * order header, search orders, or search the lines of one order.
 */
using System;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Purchasing.Contracts
{
    public interface IMobilePurchaseOrderService
    {
        PurchaseOrderHeaderModelDto GetPurchaseOrder(Principal principal, Guid purchaseOrderId);

        PurchaseOrderSearchResult Search(Principal principal, PurchaseOrderSearchCriteria criteria);

        PurchaseOrderLineSearchResult SearchPOLineModels(Principal principal, Guid purchaseOrderId, PurchaseOrderLineSearchCriteria criteria);
    }
}
