/*
 * Shows the list-maintenance control in the given workspace and then activates the work item. The
 * control is created in the work item's Items on the first call and reused on every later call.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Enterprise.Views.ListMaintenance
{
public class ListMaintenanceWorkItem : Microsoft.Practices.CompositeUI.WorkItem
{
    IWorkspace _workspace;
    public void Show(IWorkspace actions)
    {
            Ioc.Resolve<GARMEVIO.Library.Logging.ILog>().Debug("Show list maintenance");
            _workspace = actions;

        // The lookup key and the AddNew key must match exactly, or each call would add another
        // control.
        ctrACTListMaintenance ctr = Items.Get<ctrACTListMaintenance>("ctrActListMaintenance");
        if (ctr == null)
        {
            ctr = Items.AddNew<ctrACTListMaintenance>("ctrActListMaintenance");
        }

        actions.Show(ctr);
        Activate();
    }
}
}
