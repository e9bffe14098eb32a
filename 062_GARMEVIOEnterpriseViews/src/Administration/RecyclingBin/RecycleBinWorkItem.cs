using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Views.CAB;

namespace GARMEVIO.Enterprise.Views.Administration.RecyclingBin
{
    /// <summary>
    /// Shows the recycle bin, and refreshes it whenever a list changes.
    /// </summary>
    public class RecycleBinWorkItem : WorkItem
    {
        private ctrRecycleBin _view;

        public void Show(IWorkspace dockWorkspace)
        {
            _view = CabManager.ShowBindable<ctrRecycleBin>(this, dockWorkspace, "ctrRecycleBin", "Recycle Bin");
        }

        /// <summary>
        /// Does nothing until the recycle bin has been shown.
        /// </summary>
        public void Refresh()
        {
            _view?.RefreshBin();
        }
    }
}
