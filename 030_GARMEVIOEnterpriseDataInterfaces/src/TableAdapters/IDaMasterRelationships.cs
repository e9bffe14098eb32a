namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    // Interface for each Data Table Adapter
    public interface IDaMasterRelationships
    {
        // Make this method for each table in the Data Table Adapter
        void Update(System.Data.DataSet data);


    }
}
