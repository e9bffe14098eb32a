/*
 * Pairs an integer asset type id with its description text, both TwItemInfo-marked.
 */
namespace GARMEVIO.SafetyPlan.Contracts
{
    using GARMEVIO.Library.Export;

    public class AssetTypeDto
    {
        [TwItemInfo]
        public int AssetTypeId { get; set; }

        [TwItemInfo]
        public string AssetTypeDesc { get; set; }
    }
}
