using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    // Interface for each Data Table Adapter
    public interface IDaCustomers
    {
        // Make this method for each table in the Data Table Adapter
        void FillByCustomerId(dsCustomer.CustomersDataTable dataTable, object customerId);

        // Make this method for each table in the Data Table Adapter
        void Update(System.Data.DataSet data);
    }
}
