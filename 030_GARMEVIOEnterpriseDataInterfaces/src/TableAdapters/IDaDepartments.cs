using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    // Interface for each Data Table Adapter
    public interface IDaDepartments
    {
        // Make this method for each table in the Data Table Adapter
        void FillByDepartmentId(dsDepartment.DepartmentsDataTable dataTable, object departmentId);

        // Make this method for each table in the Data Table Adapter
        void Update(System.Data.DataSet data);
    }
}
