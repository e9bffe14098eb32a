using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    // Interface for each Data Table Adapter
    public interface IDaMasterEquivalence
    {
        // Make this method for each table in the Data Table Adapter
        void FillByMasterId(dsMasterEquivalence.MasterEquivalenceDataTable dataTable, object masterId);

        // Make this method for each table in the Data Table Adapter
        void Update(System.Data.DataSet data);
    }
}
