/*
 * Topic names for material master navigation: asking for the next one, reporting a selection
 * change, and opening a catalog view.
 */
namespace GARMEVIO.Enterprise.Views.Share
{
    public static class MaterialMasterTopics
    {
        public const string RequestNextMaterialMaster = "topic://Core/RequestNextMaterialMasterEvent";
        public const string SelectedMaterialMasterChange = "topic://Core/SelectedMaterialMasterChangeEvent";
        public const string CatalogViewMaterialMaster = "topic://Core/CatalogViewMaterialMaster";
    }
}
