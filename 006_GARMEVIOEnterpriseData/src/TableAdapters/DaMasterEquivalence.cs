/*
 * Fills the equivalence rows for one master from the models service and sends changes back as a
 * whole DataSet. Fill replaces the table's rows and commits them. Update passes the caller's
 * DataSet straight to UpdateMasterEquivalence without reading it.
 */
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Stock.Contracts;
using System;
using System.Data;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class DaMasterEquivalence : IDaMasterEquivalence
    {
        private readonly IModelsService _models;

        public DaMasterEquivalence(IModelsService models)
        {
            _models = models;
        }

        public void FillByMasterId(dsMasterEquivalence.MasterEquivalenceDataTable dataTable, object masterId)
        {
            // masterId must be a boxed Guid; the cast throws on anything else.
            var equivalences = _models.GetMasterEquivalences(UserInfo.OrgId, (Guid)masterId);
            dataTable.Clear();
            foreach (var equivalence in equivalences)
            {
                dataTable.AddMasterEquivalenceRow(Convert(equivalence, dataTable.NewMasterEquivalenceRow()));
            }
            // Committing marks the loaded rows Unchanged, so only later edits show as pending when
            // Update runs.
            dataTable.AcceptChanges();
        }

        public void Update(DataSet data)
        {
            _models.UpdateMasterEquivalence(data);
        }

        private dsMasterEquivalence.MasterEquivalenceRow Convert(MasterEquivalenceDto dto, dsMasterEquivalence.MasterEquivalenceRow row)
        {
            row.recordId = dto.RecordId;
            row.masterId = dto.MasterId;
            row.upc = dto.Upc;
            // Manufacturer is the only field here routed through SetNullable with its column's
            // null setter; the other fields are written directly.
            DataRowUtility.SetNullable(dto.Manufacturer, value => row.manufacturer = value, row.SetmanufacturerNull);
            row.model = dto.Model;
            row.description = dto.Description;
            return row;
        }
    }
}
