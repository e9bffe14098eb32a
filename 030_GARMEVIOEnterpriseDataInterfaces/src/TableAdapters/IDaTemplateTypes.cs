using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    // Interface for each Data Table Adapter
    public interface IDaTemplateTypes
    {
        // Make this method for each table in the Data Table Adapter
        void Fill(dsTemplateTypes.TemplateTypesDataTable dataTable);
    }
}
