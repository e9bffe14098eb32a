/*
 * Fetches the required parts view for one work order under the current UserInfo.OrgId and returns
 * it as a new typed dsWorkOrderRequiredPartsView.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Service.Contracts;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class WorkOrderRequiredPartsViewAdapter : IWorkOrderRequiredPartsViewAdapter
    {
        private readonly IWorkOrdersService _workOrders;

        public WorkOrderRequiredPartsViewAdapter(IWorkOrdersService workOrders)
        {
            _workOrders = workOrders;
        }

        public dsWorkOrderRequiredPartsView FillByWorkOrderId(System.Guid workOrderId)
        {
            var ds = _workOrders.GetRequiredPartsViewByWorkOrderId(UserInfo.OrgId, workOrderId);
            var result = new dsWorkOrderRequiredPartsView();
            // Merging copies the service result's tables into the typed DataSet. AcceptChanges
            // then marks every copied row Unchanged, so the caller starts with no pending changes.
            result.Merge(ds);
            result.AcceptChanges();
            return result;
        }
    }
}
