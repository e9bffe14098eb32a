/*
 * Returns the tasks view for one work order as a fresh dsWorkOrdersTasksView, merged from the
 * service's result under the current UserInfo.OrgId.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Enterprise.Models;
using System;
using GARMEVIO.Service.Contracts;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class WorkOrdersTasksViewAdapter : IWorkOrdersTasksViewAdapter
    {
        private readonly IWorkOrdersService _workOrders;

        public WorkOrdersTasksViewAdapter(IWorkOrdersService workOrders)
        {
            _workOrders = workOrders;
        }

        public dsWorkOrdersTasksView FillByWorkOrderId(Guid? workOrderId)
        {
            // workOrderId may be null and is passed to the service unchanged.
            var ds = _workOrders.GetTasksViewByWorkOrderId(UserInfo.OrgId, workOrderId);
            var result = new dsWorkOrdersTasksView();
            result.Merge(ds);
            // Committing leaves all merged rows Unchanged for the caller.
            result.AcceptChanges();
            return result;
        }
    }
}
