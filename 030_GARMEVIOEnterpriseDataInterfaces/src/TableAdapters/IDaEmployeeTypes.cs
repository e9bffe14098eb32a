using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    // Interface for each Data Table Adapter
    public interface IDaEmployeeTypes
    {
        // Make this method for each table in the Data Table Adapter
        void FillByEmployeeTypeId(dsEmployeeTypes.EmployeeTypesDataTable dataTable, object employeeTypeId);

        // Make this method for each table in the Data Table Adapter
        void Update(System.Data.DataSet data);
    }
}
