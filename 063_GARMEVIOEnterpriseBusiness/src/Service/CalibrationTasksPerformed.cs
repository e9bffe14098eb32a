/*
 * Loads the performed calibration tasks of one work order and saves them back. One adapter is
 * resolved in the constructor and used for both steps: GetByWorkOrderId fills the table, and
 * Update writes the whole dataset. Callers reach the rows only through DataTable.
 */
using System;
using System.Transactions;

using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Business.Service
{
    public class CalibrationTasksPerformed
    {
        private readonly ICalibrationTasksPerformedAdapter _adapter;
        private readonly dsCalibrationTasksPerformed _data;
        public dsCalibrationTasksPerformed.CalibrationTasksPerformedDataTable DataTable { get => _data.CalibrationTasksPerformed; }
        
        public CalibrationTasksPerformed()
        {
            _data = new dsCalibrationTasksPerformed();
            _adapter = Ioc.Resolve<ICalibrationTasksPerformedAdapter>(); ;
        }
        
        public void GetByWorkOrderId(Guid workOrderId)
        {
            _adapter.FillByWorkOrderId(_data.CalibrationTasksPerformed, workOrderId);
        }
        
        public void Update()
        {
            _adapter.Update(_data);
        }
    }
}
