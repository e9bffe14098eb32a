using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    // Interface for each Data Table Adapter
    public interface IDaContractors
    {
        // Make this method for each table in the Data Table Adapter
        void FillByContractorId(dsContractors.ContractorsDataTable dataTable, object contractorId);

        // Make this method for each table in the Data Table Adapter
        void Update(System.Data.DataSet data);
    }
}
