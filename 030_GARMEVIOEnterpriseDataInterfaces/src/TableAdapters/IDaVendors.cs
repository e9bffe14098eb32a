using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    // Interface for each Data Table Adapter
    public interface IDaVendors
    {
        // Make this method for each table in the Data Table Adapter
        void FillByVendorId(dsVendor.VendorsDataTable dataTable, object vendorId);

        // Make this method for each table in the Data Table Adapter
        void Update(System.Data.DataSet data);
    }
}
