/*
 * Loads the performed inspection tasks of one work order from the work-orders service into a
 * client table. Edits are saved by copying them into the service's typed dataset. All of this is
 * scoped to UserInfo.OrgId.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Service.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class InspectionTasksPerformedAdapter:IInspectionTasksPerformedAdapter
    {
        private readonly IWorkOrdersService _workOrders;

        public InspectionTasksPerformedAdapter(IWorkOrdersService workOrders)
        {
            _workOrders = workOrders;
        }

        public void FillByWorkOrderId(dsInspectionTasksPerformed.InspectionTasksPerformedDataTable dataTable, object workOrderId)
        {
            GARMEVIO.Service.Contracts.DataSets.dsInspectionTasksPerformed.InspectionTasksPerformedDataTable data;
            // A null workOrderId is passed as a null Guid?, and a boxed value of another type
            // throws InvalidCastException.
            data = _workOrders.GetInspectionTasksPerformedByWorkOrderId(UserInfo.OrgId, (System.Guid?)workOrderId);

            dataTable.Merge(data);
            // Accepting changes makes the fetched rows count as unchanged, so they are not sent
            // back as inserts.
            dataTable.AcceptChanges();
        }

        
        public void Update(System.Data.DataSet data)
        {
            var ds = new GARMEVIO.Service.Contracts.DataSets.dsInspectionTasksPerformed();
            // Merge copies row states along with the data, so the service can tell which rows are
            // new, edited or deleted.
            ds.Merge(data);
            _workOrders.UpdateInspectionTasksPerformed(ds);
        }
    }
}
