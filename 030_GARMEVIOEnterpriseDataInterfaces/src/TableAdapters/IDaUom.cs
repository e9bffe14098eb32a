/*
 * Covers units of measure: a model lookup by Guid, a typed table fill by an untyped id, and a save
 * through a DataSet.
 */
using System;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Models.Lists;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    // Interface for each Data Table Adapter
    public interface IDaUom
    {
        Uom GetById(Guid uomId);

        void FillByUomId(dsUnitsOfMeasure.UomDataTable dataTable, object uomId);

        void Update(System.Data.DataSet data);
    }
}
