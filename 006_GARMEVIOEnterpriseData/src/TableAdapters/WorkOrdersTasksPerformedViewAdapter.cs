/*
 * Loads the tasks-performed view for a work order under the current UserInfo.OrgId and returns it
 * as a new, committed dsWorkOrdersTasksPerformedView.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Enterprise.Models;
using System;
using GARMEVIO.Service.Contracts;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class WorkOrdersTasksPerformedViewAdapter : IWorkOrdersTasksPerformedViewAdapter
    {
        private readonly IWorkOrdersService _workOrders;

        public WorkOrdersTasksPerformedViewAdapter(IWorkOrdersService workOrders)
        {
            _workOrders = workOrders;
        }

        public dsWorkOrdersTasksPerformedView FillByWorkOrderId(Guid? workOrderId)
        {
            var ds = _workOrders.GetTasksPerformedViewByWorkOrderId(UserInfo.OrgId, workOrderId);
            var result = new dsWorkOrdersTasksPerformedView();
            // Merging copies the service's tables into the typed DataSet, and AcceptChanges then
            // clears their pending state before the caller sees them.
            result.Merge(ds);
            result.AcceptChanges();
            return result;
        }
    }
}
