/*
 * Holds a constant naming an isolated storage file.
 */
namespace GARMEVIO.Enterprise.Business
{
    public class IsolatedStorageFile
    {
        public const string ToolBrowser_ExpandedView = "ToolBrowser_ExpandedView";

    }
}
