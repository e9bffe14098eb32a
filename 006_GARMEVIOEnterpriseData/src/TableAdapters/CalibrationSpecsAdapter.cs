/*
 * Loads the calibration specs for one master record from the work-orders service into a typed
 * client table, converting each returned DTO through Convert. Deletes and dataset updates go
 * straight back to the same service. Every call is scoped to UserInfo.OrgId.
 */
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Service.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class CalibrationSpecsAdapter: ICalibrationSpecsAdapter
    {
        private readonly IWorkOrdersService _workOrders;

        public CalibrationSpecsAdapter(IWorkOrdersService workOrders)
        {
            _workOrders = workOrders;
        }

        public void Delete(System.Guid id)
        {
            _workOrders.DeleteCalibrationSpec(UserInfo.OrgId, id);
        }

        public void FillByMasterId(dsCalibrationSpecs.CalibrationSpecsDataTable dataTable, System.Guid masterId)
        {
            var data = _workOrders.GetCalibrationsSpecsByMasterId(UserInfo.OrgId, masterId);
            // Clearing first makes a refill replace the table's rows rather than add to them.
            dataTable.Clear();
            foreach(var spec in data)
            {
                var row = dataTable.NewCalibrationSpecsRow();
                dataTable.AddCalibrationSpecsRow(Convert(spec, row));
            }
            // Marks the copied rows unchanged, so a later Update does not send them back as new
            // rows.
            dataTable.AcceptChanges();
        }

        public void Update(dsCalibrationSpecs data)
        {
            _workOrders.UpdateCalibrationSpecs(data);
        }

        /// <summary>
        /// Copies the six DTO fields onto a detached row, which the caller then adds to the table.
        /// </summary>
        private dsCalibrationSpecs.CalibrationSpecsRow Convert(GARMEVIO.Service.Contracts.CalibrationSpecDto dto, dsCalibrationSpecs.CalibrationSpecsRow row)
        {
            row.calibrationSpecId = dto.CalibrationSpecId;
            row.masterId = dto.MasterId;
            row.stdMin = dto.StdMin;
            row.stdMax = dto.StdMax;
            row.unit = dto.Unit;
            row.description = dto.Description;
            return row;
        }
    }
}
