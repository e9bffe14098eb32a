/*
 * Displays the service schedule control in the given workspace through CabManager, and binds its
 * data only when this work item held no such control beforehand.
 */
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Views.CAB;

namespace GARMEVIO.Enterprise.Views.Service
{
    public class ServiceScheduleWI : WorkItem
    {
        private IWorkspace _workspace;

        public void Show(IWorkspace workspace)
        {
            bool newInstance = false;

            //++ Keep the current workspace for later use.
            this._workspace = workspace;
            // A null result means no control is stored yet under the "ServiceSchedule" key, so
            // this is the first show.
            ctrServiceSchedule control = this.Items.Get<ctrServiceSchedule>("ServiceSchedule");
            if (control == null)
                newInstance = true;

            //++ Get a reference to the control through CabManger.
            control = CabManager.Show<ctrServiceSchedule>(this, workspace, "ServiceSchedule", "Service Schedule");

            if (newInstance)
            {
                // Later Show calls skip this call, so an existing control is displayed without
                // being bound again.
                control.BindMe();
            }
        }
    }
}
