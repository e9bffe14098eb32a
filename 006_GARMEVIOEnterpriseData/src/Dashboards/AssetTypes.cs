using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Data.Dashboards
{
    /// <summary>
    /// The stock service numbers the asset types as the client does, except All, which there
    /// leaves out Masters.
    /// </summary>
    internal static class AssetTypes
    {
        public static GARMEVIO.Stock.Contracts.AssetType ToStock(this AssetType assetType) =>
            assetType == AssetType.All ? GARMEVIO.Stock.Contracts.AssetType.All : (GARMEVIO.Stock.Contracts.AssetType)assetType;
    }
}
