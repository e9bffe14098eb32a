using System;
using System.Collections.Generic;

namespace GARMEVIO.Purchasing.Contracts
{
    /// <summary>
    /// Service to allow the delivery of purchase orders based on integration method, e.g Email, cXml, etc.
    /// </summary>
    public interface IPurchaseOrderDeliveryService
    {
        /// <summary>
        /// Deliver a single purchase order.
        /// </summary>
        /// <param name="orgId">The organization id that the purchase order is part of.</param>
        /// <param name="purchaseOrder">The purchase order to deliver.</param>
        /// <returns>The status of the delivery.</returns>
        PurchaseOrderDeliveryStatus Deliver(string orgId, PurchaseOrder purchaseOrder);

        /// <summary>
        /// Deliver multiple purchase orders.
        /// </summary>
        /// <param name="orgId">The organization id that the purchase order is part of.</param>
        /// <param name="purchaseOrders">The purchase orders to deliver.</param>
        /// <returns>A dictionary of IDs to delivery statuses for the purchase orders.</returns>
        IDictionary<Guid, PurchaseOrderDeliveryStatus> Deliver(string orgId, IEnumerable<PurchaseOrder> purchaseOrders);
    }
}
