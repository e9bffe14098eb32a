/*
 * Fills a caller-owned typed calibration task table for an untyped work order id, and saves
 * changes through a DataSet.
 */
using System.Data;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.Service
{
    public interface ICalibrationTasksAdapter
    {
        void FillByWorkOrderId(dsCalibrationTasks.CalibrationTasksDataTable dataTable, object workOrderId);

        void Update(DataSet data);
    }
}
