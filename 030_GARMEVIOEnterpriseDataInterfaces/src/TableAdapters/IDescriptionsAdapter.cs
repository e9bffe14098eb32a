using System;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    // Interface for each Data Table Adapter
    public interface IDescriptionsAdapter
    {
        // Make this method for each table in the Data Table Adapter
        string GetDescriptionByRS(Guid id);

        /// <summary>
        /// Deleted rows are included unless excludeDeleted is set.
        /// </summary>
        void Fill(dsDescription.DescriptionsDataTable dataTable, string orgId, bool excludeDeleted = false);

        void Update(dsDescription.DescriptionsDataTable table);
    }
}
