/*
 * Work order data access that mixes a typed fill by Guid and a save of a single view row with two
 * org-scoped calls: a reinstatement check and a service request status write that takes the status
 * as a byte.
 */
using System;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.Service
{
    public interface IDaWorkOrders
    {
        bool OpenWorkOrdersExist();
        void FillByWorkOrderId(dsWorkOrders.WorkOrdersDataTable result, Guid workOrderId);
        void Update(dsWorkOrdersView.WorkOrdersViewRow woView);

        bool CanReinstateWorkOrder(string orgId, Guid workOrderId);

        void UpdateServiceRequestStatus(string orgId, Guid workOrderId, Byte status);
    }
}
