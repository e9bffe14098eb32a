using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    // Interface for each Data Table Adapter
    public interface IDaTemplateLines
    {
        // Make this method for each table in the Data Table Adapter
        void FillByHeaderId(dsTemplate.TemplateLinesDataTable dataTable, object templateHeaderId);

        /// <summary>
        /// Deletes every line under the header.
        /// </summary>
        void DeleteTemplateLinesByHeaderId(object headerId);
    }
}
