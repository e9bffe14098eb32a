/*
 * Fills a client inspection-tasks table for one work order from the work-orders service, scoped to
 * UserInfo.OrgId. Changes are returned to the service as its typed inspection-tasks dataset.
 */
using System.Data;
using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.DataSets;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Service.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class InspectionTasksAdapter:IInspectionTasksAdapter
    {
        private readonly IWorkOrdersService _workOrders;

        public InspectionTasksAdapter(IWorkOrdersService workOrders)
        {
            _workOrders = workOrders;
        }

        public void FillByWorkOrderId(dsInspectionTasks.InspectionTasksDataTable dataTable, object workOrderId)
        {
            GARMEVIO.Service.Contracts.DataSets.dsInspectionTasks.InspectionTasksDataTable data;
            // The cast of the object argument turns null into a null Guid? and throws
            // InvalidCastException for a non-Guid value.
            data = _workOrders.GetInspectionTasksByWorkOrderId(UserInfo.OrgId, (System.Guid?)workOrderId);
            dataTable.Merge(data);
            // Accepting changes marks the merged rows unchanged, so they are not later resent as
            // new rows.
            dataTable.AcceptChanges();
        }

        
        public void Update(System.Data.DataSet data)
        {
            var ds = new GARMEVIO.Service.Contracts.DataSets.dsInspectionTasks();
            // Row states carry over in Merge, so the service receives the pending changes.
            ds.Merge(data);
            _workOrders.UpdateInspectionTasks(ds);
        }
    }
}
