/*
 * Shows the data loader view in the given workspace, keeping both the workspace and the created
 * view in fields.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Enterprise.Views.Administration.DataLoader
{
    public class DataLoaderWorkItem : WorkItem
    {
        IWorkspace _dockWorkspace = null;
        ctrDataLoader _view = null;

        public void Show(IWorkspace dockWorkspace)
        {
            _dockWorkspace = dockWorkspace;
            Ioc.Resolve<ILog>().Debug("Show Data Loader");
            // ShowBindable gets this work item, the workspace, a smart part ID and a caption. Each
            // call replaces the earlier view reference in _view.
            _view = CabManager.ShowBindable<ctrDataLoader>(this, dockWorkspace, "ctrDataLoader", "Data Loader");
        }
    }
}
