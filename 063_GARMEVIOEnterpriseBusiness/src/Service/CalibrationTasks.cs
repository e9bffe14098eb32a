/*
 * Loads the calibration tasks of one work order into a held dataset and saves them back.
 * GetByWorkOrderId fills the table through the adapter resolved at construction, and callers edit
 * the rows through DataTable. Update sends the whole dataset to an adapter that it resolves again
 * at the time of the call.
 */
using System;
using System.Transactions;

using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Business.Service
{
    public class CalibrationTasks
    {
        private readonly ICalibrationTasksAdapter _adapter;
        private readonly dsCalibrationTasks _data;
        public dsCalibrationTasks.CalibrationTasksDataTable DataTable { get => _data.CalibrationTasks; }

        public CalibrationTasks()
        {
            _data = new dsCalibrationTasks();
            _adapter = Ioc.Resolve<ICalibrationTasksAdapter>(); ;
        }

        public void GetByWorkOrderId(Guid workOrderId)
        {
            _adapter.FillByWorkOrderId(_data.CalibrationTasks, workOrderId);
        }

        public void Update()
        {
            Ioc.Resolve<ICalibrationTasksAdapter>().Update(_data);
        }
    }
}
