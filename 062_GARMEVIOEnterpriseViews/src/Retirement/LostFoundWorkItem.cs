/*
 * Shows the retired tools browser docked on the right and opens retired tools for editing. Show
 * remembers the workspace it was given, and EditTool with an InventoryKey reuses it to show the
 * shared tool work item, so Show must have run first. The Guid overload instead opens a modal
 * detail dialog.
 */
using System;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;

using GARMEVIO.Library.Logging;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Item.WorkItems;
using GARMEVIO.Enterprise.Models.Common;

namespace GARMEVIO.Enterprise.Views.Retirement
{
    public class LostFoundWorkItem : WorkItem
    {
        #region  Properties 
        private IWorkspace _workspace;
        #endregion  Properties 


        #region  Methods 

        public void Show(IWorkspace dockWorkspace)
        {
            Ioc.Resolve<ILog>().Debug("Show lost found browser");

            bool bind = false;
            _workspace = dockWorkspace;

            // BindMe is called only when the browser was not already registered under this key, so
            // showing it again does not rebind its data.
            ctrLostFoundBrowser ctrLostFoundBrowser = Items.Get<ctrLostFoundBrowser>("LostFoundWI");
            if (ctrLostFoundBrowser == null)
            {
                bind = true;
            }

            ctrLostFoundBrowser = CAB.CabManager.Show<ctrLostFoundBrowser>(this, dockWorkspace, "LostFoundWI", "Retired Tools", Infragistics.Win.UltraWinDock.DockedLocation.DockedRight);

            if (bind)
            {
                ctrLostFoundBrowser.BindMe();
            }
        }

        public void EditTool(Guid id, bool isReinstatement)
        {
            ctrLostFoundDetail ctrLostFoundDetail = new ctrLostFoundDetail();
            ctrLostFoundDetail.Init(id, isReinstatement);
            ctrLostFoundDetail.ShowDialog("Retired Tool Detail", true);
        }

        public void EditTool(InventoryKey key)
        {
            Ioc.Resolve<ILog>().Debug("Edit lost found tool");

            // The tool work item is created once and kept in WorkItemRegistry for reuse.
            if (WorkItemRegistry.Instance.ToolWI == null)
            {
                WorkItemRegistry.Instance.ToolWI = this.WorkItems.AddNew<ToolWorkItem>("ToolWorkItem");
            }

            WorkItemRegistry.Instance.ToolWI.Show(_workspace);
            WorkItemRegistry.Instance.ToolWI.EditTool(key, true, true);
        }
        #endregion  Methods 
    }
}
