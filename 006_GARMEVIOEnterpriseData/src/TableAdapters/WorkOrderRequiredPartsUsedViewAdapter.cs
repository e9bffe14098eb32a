/*
 * Loads the work-order required-parts-used view from the work-orders service, either for one
 * record by id or by work order. Each call builds a new dataset with its changes accepted, scoped
 * to UserInfo.OrgId.
 */
using System;
using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Service.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class WorkOrderRequiredPartsUsedViewAdapter: IWorkOrderRequiredPartsUsedViewAdapter
    {
        private readonly IWorkOrdersService _workOrders;

        public WorkOrderRequiredPartsUsedViewAdapter(IWorkOrdersService workOrders)
        {
            _workOrders = workOrders;
        }

        public dsWorkOrderRequiredPartsUsedView FillByRequiredPartUsedId(Guid requiredPartsUsedId)
        {
            var data = _workOrders.GetRequiredPartsUsedVIewByRequiredPartUsedId(UserInfo.OrgId,requiredPartsUsedId);
            var result = new dsWorkOrderRequiredPartsUsedView();
            result.Merge(data);
            // Accepting changes gives the caller a dataset with no pending edits.
            result.AcceptChanges();

            return result;
        }

        public dsWorkOrderRequiredPartsUsedView FillByWorkOrderId(Guid workOrderId)
        {
            var data = _workOrders.GetRequiredPartsUsedViewByWorkOrderId(UserInfo.OrgId, workOrderId);
            var result = new dsWorkOrderRequiredPartsUsedView();
            result.Merge(data);
            result.AcceptChanges();

            return result;
        }

    }
}
