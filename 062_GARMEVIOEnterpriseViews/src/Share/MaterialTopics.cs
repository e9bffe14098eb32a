/*
 * Topic names for asking for the next material and announcing a change in the selected material.
 */
namespace GARMEVIO.Enterprise.Views.Share
{
    public static class MaterialTopics
    {
        public const string RequestNextMaterialEvent = "topic://Core/RequestNextMaterialEvent";
        public const string SelectedMaterialChangeEvent = "topic://Core/SelectedMaterialChangeEvent";
    }
}
