using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    // Interface for each Data Table Adapter
    public interface IDaShippingMethods
    {
        // Make this method for each table in the Data Table Adapter
        void FillByShippingMethodId(dsShippingMethod.ShippingMethodsDataTable dataTable, object shippingMethodId);

        // Make this method for each table in the Data Table Adapter
        void Update(System.Data.DataSet data);
    }
}
