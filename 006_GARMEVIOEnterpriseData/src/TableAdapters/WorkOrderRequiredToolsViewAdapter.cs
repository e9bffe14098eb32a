/*
 * Returns the required tools view for a work order as a fresh typed dsWorkOrderRequiredToolsView,
 * built from the service's result for the current UserInfo.OrgId.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Service.Contracts;
using GARMEVIO.Enterprise.Models;
using System;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class WorkOrderRequiredToolsViewAdapter : IWorkOrderRequiredToolsViewAdapter
    {
        private readonly IWorkOrdersService _workOrders;

        public WorkOrderRequiredToolsViewAdapter(IWorkOrdersService workOrders)
        {
            _workOrders = workOrders;
        }

        public dsWorkOrderRequiredToolsView Fill(Guid workOrderId)
        {
            var ds = _workOrders.GetRequiredToolsViewByWorkOrderId(UserInfo.OrgId, workOrderId);
            var result = new dsWorkOrderRequiredToolsView();
            result.Merge(ds);
            // Each call builds a new DataSet, and committing it leaves every merged row Unchanged.
            result.AcceptChanges();
            return result;
        }
    }
}
