/*
 * Topic names asking for the org tree, explorer or lists panels to be shown.
 */
namespace GARMEVIO.Enterprise.Views.Share
{
    public static class LayoutTopics
    {
        public const string ShowOrgTree = "ShowOrgTree";
        public const string ShowExplorer = "ShowExplorer";
        public const string ShowLists = "ShowLists";
    }
}
