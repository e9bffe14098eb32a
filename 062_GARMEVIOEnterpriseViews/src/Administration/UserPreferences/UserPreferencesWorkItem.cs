/*
 * Displays the user preferences view in a supplied workspace, logging a debug message first and
 * keeping both the workspace and the shown view in fields of this work item.
 */
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Library.Logging;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Business;

namespace GARMEVIO.Enterprise.Views.Administration.UserPreferences
{
    public class UserPreferencesWorkItem : Microsoft.Practices.CompositeUI.WorkItem
    {
        private IWorkspace _dockWorkspace;
        private ctrUserPreferences _view = null;

        public void Show(IWorkspace dockWorkspace) 
        {
            this._dockWorkspace = dockWorkspace;
            Ioc.Resolve<ILog>().Debug("Show User Preferences");
            // This work item is passed as the owner, along with the view key and the caption.
            this._view = CabManager.ShowBindable<ctrUserPreferences>(this, dockWorkspace, "ctrUserPreferences", "User Preferences");
        }
    }
}
