/*
 * Hosts the low-level browser control and passes its actions on to other work items. Show records
 * the target workspace and shows the browser, binding it only the first time. AddToPurchaseOrder
 * and EditMaster open the purchase order or master editor in that same workspace. Those work items
 * live in the shared WorkItemRegistry, are created lazily as children of this work item, and are
 * reused on later calls.
 */
using System;
using System.Diagnostics;
using System.Data;
using System.Linq;
using System.Security.Policy;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Master;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Item.WorkItems;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Enterprise.Views.LowLevelBrowser
{
    public class LowLevelBrowserWorkItem : WorkItem
    {
        /// <summary>
        /// Set by Show and reused by the other methods, so Show must run before them or they open
        /// views with a null workspace.
        /// </summary>
        IWorkspace _workspace = null;
        /// <summary>
        /// Stays null until the first Show, which lets Show tell a first display from a repeat one.
        /// </summary>
        ctrLowLevelBrowser _browser = null;

        public void AddToPurchaseOrder(GARMEVIO.Enterprise.Models.DataSets.Views.dsScanBoxView addends)
        {
            Ioc.Resolve<GARMEVIO.Library.Logging.ILog>().Debug("Adding material from browser to purchase order");

            // The child work item is created only once and kept in the shared registry, so later
            // calls reuse the same purchase order view.
            if (WorkItemRegistry.Instance.PurchaseOrderDetailWI == null)
            {
               WorkItemRegistry.Instance.PurchaseOrderDetailWI = WorkItems.AddNew<Purchasing.PODetailWorkItem>("PODetailWorkItem");
            }

            WorkItemRegistry.Instance.PurchaseOrderDetailWI.Show(_workspace);
            // The view is shown before the rows are added, so the detail work item is already
            // displayed in the browser's workspace when it receives the items.
            WorkItemRegistry.Instance.PurchaseOrderDetailWI.AddItem(addends);

        }

        public void EditMaster(Guid? masterId)
        {
            // A null id does nothing.
            if (!masterId.HasValue) return;

            GARMEVIO.Enterprise.Business.Master.Masters masters = new Masters();

            masters.GetMaster(masterId.Value);
            // Only the first row of the loaded master is used to pick the editor.
            var itemType = masters.DataTable[0].itemType;

            // Item type "T" or "Q" opens the tool master editor and "M" opens the material master
            // editor; any other type opens nothing.
            if (itemType == "T" || itemType == "Q")
            {
                if (WorkItemRegistry.Instance.ToolMasterWI == null)
                {
                    WorkItemRegistry.Instance.ToolMasterWI = WorkItems.AddNew<Item.WorkItems.ToolMasterWorkItem>("ToolMasterWorkItem");
                }

                WorkItemRegistry.Instance.ToolMasterWI.Show(_workspace);
                WorkItemRegistry.Instance.ToolMasterWI.EditToolMaster(masterId.Value, true);
            }
            else if (itemType == "M")
            {
                if (WorkItemRegistry.Instance.MaterialMasterWI == null)
                {
                    WorkItemRegistry.Instance.MaterialMasterWI = WorkItems.AddNew<Item.WorkItems.MaterialMasterWorkItem>("MaterialMasterWorkItem");
                }

                WorkItemRegistry.Instance.MaterialMasterWI.Show(_workspace);
                WorkItemRegistry.Instance.MaterialMasterWI.EditMaster(masterId.Value, true);
            }
        }

        public void Show(IWorkspace dockWorkspace)
        {
            _workspace = dockWorkspace;
            Ioc.Resolve<GARMEVIO.Library.Logging.ILog>().Debug("Show low-level browser");
            // True only when no browser exists yet, so BindMe runs once and repeat calls just
            // bring the existing control forward.
            bool brefresh = _browser == null;

            _browser = CabManager.Show<ctrLowLevelBrowser>(this, _workspace, "ctrLowLevelBrowser", "Low Level Browser");

            if (brefresh)
            {
                _browser.BindMe();
                brefresh = !brefresh;
            }
        }
    }
}
