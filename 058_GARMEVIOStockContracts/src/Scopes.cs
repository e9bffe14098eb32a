namespace GARMEVIO.Stock.Contracts
{
    /// <summary>
    /// Permission names an export requires (TWExport.Scopes), spelled as the permissions are
    /// named elsewhere in the exports ("ExecuteTransfers", "DeleteCountInventory", ...).
    /// </summary>
    public static class Scopes
    {
        public const string AddToolModel = "AddToolModel";
        public const string EditToolModel = "EditToolModel";
        public const string DeleteToolModel = "DeleteToolModel";
        public const string AddMaterialModel = "AddMaterialModel";
        public const string EditMaterialModel = "EditMaterialModel";
        public const string DeleteMaterialModel = "DeleteMaterialModel";
        public const string ExecuteRetireTool = "ExecuteRetireTool";
    }
}
