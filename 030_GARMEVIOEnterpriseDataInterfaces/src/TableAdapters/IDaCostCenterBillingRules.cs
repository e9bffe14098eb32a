using System;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    // Interface for each Data Table Adapter
    public interface IDaCostCenterBillingRules
    {
        // Make this method for each table in the Data Table Adapter
        void FillByCostCenterId(dsCostCenterBillingRules.CostCenterBillingRulesDataTable dataTable, Guid? costCenterId);

        // Make this method for each table in the Data Table Adapter
        void Update(dsCostCenterBillingRules rules);
    }
}
