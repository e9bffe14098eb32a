using System;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    // Interface for each Data Table Adapter
    public interface ICalibrationSpecsAdapter
    {
        // Make this method for each table in the Data Table Adapter
        void Delete(Guid id);

        void FillByMasterId(dsCalibrationSpecs.CalibrationSpecsDataTable dataTable, Guid masterId);

        // Make this method for each table in the Data Table Adapter
        void Update(dsCalibrationSpecs data);
    }
}
