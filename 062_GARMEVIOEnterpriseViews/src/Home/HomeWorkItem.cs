/*
 * Controls the docked Home pane. ShowTab records the dock workspace and activates the work item.
 * ShowHome needs that workspace, so it must come after ShowTab; it docks the HomeControl at the
 * bottom, links the control back to this work item and locks the pane against pinning and closing.
 */
using GARMEVIO.Enterprise.Business;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Infragistics.Win.UltraWinDock;
using GARMEVIO.Enterprise.Views.CAB;

namespace GARMEVIO.Enterprise.Views.Home
{
    public class HomeWorkItem : Microsoft.Practices.CompositeUI.WorkItem
    {
        private HomeControl _control;

        private IWorkspace _workspace;

        public void ShowTab(IWorkspace dockWorkspace)
        {
            _workspace = dockWorkspace;
            Activate();
        }

        public void ShowHome()
        {
            _control = CabManager.Show<HomeControl>(this, _workspace, "HomeControl", "Home", DockedLocation.DockedBottom);
            // HomeControl's refresh thread calls IsSelectedTab through this reference.
            _control.Controller = this;
            DisallowPinAndClose(_control);
        }

        public bool IsSelectedTab()
        {
            // Pane state is read from the Infragistics dock workspace by looking up the pane that
            // holds _control.
            Infragistics.Practices.CompositeUI.WinForms.UltraDockWorkspace ws = _workspace as Infragistics.Practices.CompositeUI.WinForms.UltraDockWorkspace;

            return ws.ControlPanes[_control].IsSelectedTab;
        }

        private void DisallowPinAndClose(Control c)
        {
            Infragistics.Practices.CompositeUI.WinForms.UltraDockWorkspace ws = _workspace as Infragistics.Practices.CompositeUI.WinForms.UltraDockWorkspace;

            ws.ControlPanes[c].Settings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
            ws.ControlPanes[c].Settings.AllowPin = Infragistics.Win.DefaultableBoolean.False;
        }
    }
}
