using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    // Interface for each Data Table Adapter
    public interface IDaServiceClasses
    {
        // Make this method for each table in the Data Table Adapter
        void FillByServiceClassId(dsServiceClasses.ServiceClassesDataTable dataTable, object serviceClassId);

        // Make this method for each table in the Data Table Adapter
        void Update(System.Data.DataSet data);
    }
}
