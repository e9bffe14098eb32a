/*
 * Returns the transfers view for a work order as a new typed dsWorkOrderTransfersView, merged from
 * the service's result for the current UserInfo.OrgId and then committed.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Enterprise.Models;
using System;
using GARMEVIO.Service.Contracts;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class WorkOrderTransferViewAdapter : IWorkOrderTransferViewAdapter
    {
        private readonly IWorkOrdersService _workOrders;

        public WorkOrderTransferViewAdapter(IWorkOrdersService workOrders)
        {
            _workOrders = workOrders;
        }

        public dsWorkOrderTransfersView Fill(Guid? workOrderId)
        {
            // workOrderId is nullable and reaches the service unchanged, null included.
            var ds = _workOrders.GetWorkOrderTransfersViewByWorkOrderId(UserInfo.OrgId, workOrderId);
            var result = new dsWorkOrderTransfersView();
            result.Merge(ds);
            result.AcceptChanges();
            return result;
        }
    }
}
