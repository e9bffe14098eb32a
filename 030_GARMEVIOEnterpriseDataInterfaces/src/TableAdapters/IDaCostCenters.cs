using System;
using System.Data;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Models.Lists;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    // Interface for each Data Table Adapter
    public interface IDaCostCenters
    {
        // Make this method for each table in the Data Table Adapter
        CostCenter GetById(Guid costCenterId);

        /// <summary>
        /// Fills the caller's table; GetById returns a model instead.
        /// </summary>
        void FillById(dsCostCenter.CostCentersDataTable dataTable, Guid costCenterId);

        // Make this method for each table in the Data Table Adapter
        void Update(DataSet data);
    }
}
