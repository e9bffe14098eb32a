/*
 * Holds a calibration-specs dataset and uses an adapter resolved in the constructor. GetByMasterId
 * fills the table for one master id. Callers edit the rows through Data or DataTable, and Update
 * writes the whole dataset back. Delete goes straight to the adapter by id and leaves the loaded
 * rows as they are.
 */
using System;
using System.Transactions;

using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Business.Service
{
    public class CalibrationSpecs
    {
        private readonly ICalibrationSpecsAdapter _adapter;
        private readonly dsCalibrationSpecs _data;
        public dsCalibrationSpecs Data => _data;
        public dsCalibrationSpecs.CalibrationSpecsDataTable DataTable => _data.CalibrationSpecs;

        public CalibrationSpecs()
        {
            _data = new dsCalibrationSpecs();
            _adapter = Ioc.Resolve<ICalibrationSpecsAdapter>();
        }

        public void GetByMasterId(Guid masterId) {
            _adapter.FillByMasterId(_data.CalibrationSpecs, masterId);
        }

        public void Update() {
            _adapter.Update(_data);
        }

        public void Delete(Guid calibrationSpecId){
            _adapter.Delete(calibrationSpecId);
        }

    }
}
