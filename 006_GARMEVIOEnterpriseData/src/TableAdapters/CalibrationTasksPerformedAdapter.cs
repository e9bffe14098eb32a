/*
 * Loads the performed calibration tasks for one work order from the work-orders service into a
 * client table. Edits are sent back after copying them into the service's typed dataset. All calls
 * are scoped to UserInfo.OrgId.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Service.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class CalibrationTasksPerformedAdapter: ICalibrationTasksPerformedAdapter
    {
        private readonly IWorkOrdersService _workOrders;

        public CalibrationTasksPerformedAdapter(IWorkOrdersService workOrders)
        {
            _workOrders = workOrders;
        }

        public void FillByWorkOrderId(dsCalibrationTasksPerformed.CalibrationTasksPerformedDataTable dataTable, object workOrderId)
        {
            GARMEVIO.Service.Contracts.DataSets.dsCalibrationTasksPerformed.CalibrationTasksPerformedDataTable data;
            // The object argument is cast to Guid?: null passes through as null, and a value of
            // any other type throws InvalidCastException.
            data = _workOrders.GetCalibrationTasksPerformedByWorkOrderId(UserInfo.OrgId, (System.Guid?)workOrderId);
            dataTable.Merge(data);
            // Leaves the merged rows unchanged, so they are not resent as edits.
            dataTable.AcceptChanges();
        }

        
        public void Update(System.Data.DataSet data)
        {
            var ds = new GARMEVIO.Service.Contracts.DataSets.dsCalibrationTasksPerformed();
            // Merge keeps each row's state, so pending inserts, edits and deletes survive the
            // copy.
            ds.Merge(data);
            _workOrders.UpdateCalibrationTasksPerformed(ds);
        }
    }
}
