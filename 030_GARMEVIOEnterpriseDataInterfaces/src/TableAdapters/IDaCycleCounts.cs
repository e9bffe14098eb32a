using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    // Interface for each Data Table Adapter
    public interface IDaCycleCounts
    {
        // Make this method for each table in the Data Table Adapter
        void FillByCycleCountId(dsCycleCount.CycleCountDataTable dataTable, object cycleCountId);

        // Make this method for each table in the Data Table Adapter
        void Update(System.Data.DataSet data);
    }
}
