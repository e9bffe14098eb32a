/*
 * Fills a client calibration-tasks table for one work order from the work-orders service. Edits go
 * back as the service's own typed dataset. Both directions are scoped to UserInfo.OrgId.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Service.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class CalibrationTasksAdapter:ICalibrationTasksAdapter
    {
        private readonly IWorkOrdersService _workOrders;

        public CalibrationTasksAdapter(IWorkOrdersService workOrders)
        {
            _workOrders = workOrders;
        }

        public void FillByWorkOrderId(dsCalibrationTasks.CalibrationTasksDataTable dataTable, object workOrderId)
        {
            GARMEVIO.Service.Contracts.DataSets.dsCalibrationTasks.CalibrationTasksDataTable data;
            // A null workOrderId becomes a null Guid?, and any boxed value other than a Guid
            // throws InvalidCastException.
            data = _workOrders.GetCalibrationTasksByWorkOrderId(UserInfo.OrgId, (System.Guid?)workOrderId);
            dataTable.Merge(data);
            dataTable.AcceptChanges();
        }

        
        public void Update(System.Data.DataSet data)
        {
            var ds = new GARMEVIO.Service.Contracts.DataSets.dsCalibrationTasks();
            // Merge copies rows together with their row states, so the service can still tell
            // added, changed and deleted rows apart.
            ds.Merge(data);
            _workOrders.UpdateCalibrationTasks(ds);
        }
    }
}
