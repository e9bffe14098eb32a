/*
 * Reads and writes purchase order header rows through a typed table, plus targeted calls for the
 * receiving entity and status.
 */
using System;

namespace GARMEVIO.Enterprise.Data.Interfaces.Purchasing
{
    public interface IPOHeadersAdapter
    {
        void Update(global::GARMEVIO.Enterprise.Models.GenDataSets.Client.dsPurchaseOrder.PurchaseOrderHeaderDataTable table);
        /// <summary>
        /// The id parameters are typed object, so the compiler does not check that a Guid is
        /// passed.
        /// </summary>
        void FillById(GARMEVIO.Enterprise.Models.GenDataSets.Client.dsPurchaseOrder.PurchaseOrderHeaderDataTable dataTable, object purchaseOrderId);
        global::GARMEVIO.Enterprise.Models.GenDataSets.Client.dsPurchaseOrder.PurchaseOrderHeaderDataTable GetDataById(object purchaseOrderId);
        string GetPoReceivingEntityName(object purchaseOrderId);
        void UpdatePoReceivingEntity(object receivingEntityId, object purchaseOrderId);
        /// <summary>
        /// Returns an int, and takes the modifier's id and name together with the new status id.
        /// </summary>
        int UpdatePurchaseOrderStatus(int statusId, object purchaseOrderId, System.Guid modifiedById, string modifiedBy);
    }
}
