/*
 * Builds a ToolBrowserCriteria with the widest filter: all tools and materials, deleted,
 * kit-content and lost-found items included, no current-stockpoint filter, and unstocked items
 * kept. Each call returns a new instance; properties not set here keep the class defaults.
 */
namespace GARMEVIO.Enterprise.Models
{
    using GARMEVIO.Enterprise.Models.Common;
    using GARMEVIO.Enterprise.Models.Common.E;

    public class ToolBrowserCriteriaFactory
    {
        public static ToolBrowserCriteria CreateLeastRestrictive()
        {
            var criteria = new ToolBrowserCriteria()
            {
                AssetTypes = AssetType.AllToolsAndMaterials,
                FilterBasedOnCurrentStockpoint = false,
                IncludeDeleted = true,
                IncludeKitContents = true,
                IncludeLostFound = true,
                SuppressUnstocked = false
            };

            return criteria;
        }
    }
}
