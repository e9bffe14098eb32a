using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    // Interface for each Data Table Adapter
    public interface IDaStatusCodes
    {
        // Make this method for each table in the Data Table Adapter
        void FillByStatusCodeId(dsStatusCodes.StatusCodesDataTable dataTable, object statusCodeId);

        /// <summary>
        /// Returns a new table, whereas Fill loads the caller's table.
        /// </summary>
        dsStatusCodes.StatusCodesDataTable GetDataByStatusCodeId(object statusCodeId);

        // Make this method for each table in the Data Table Adapter
        void Update(System.Data.DataSet data);
    }
}
