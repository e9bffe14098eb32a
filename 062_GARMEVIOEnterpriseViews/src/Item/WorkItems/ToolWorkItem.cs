/*
 * Runs the tool record pane in a docking workspace and forwards requests from it to other work
 * items. Show places a ctrTool control in the workspace and keeps that workspace in _workspace for
 * later calls. It also hooks the workspace's pane button event so that closing the pane runs the
 * control's cleanup first. Edit and tab requests reach the control only while it is marked
 * visible, so Show must run before them. Related screens are created once on demand, kept in the
 * shared WorkItemRegistry singleton and shown in the same workspace, while the Add methods raise
 * events carrying the chosen master ids.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Utility;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;
using Infragistics.Practices.CompositeUI.WinForms;
using Microsoft.Practices.CompositeUI;
using ma = GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Views.Materials;
using GARMEVIO.Enterprise.Views.Tools;
using GARMEVIO.Library.Logging;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Views.Item.SubControls;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Business.Utilities;
using GARMEVIO.Enterprise.Views.Tools.MasterBrowser;

namespace GARMEVIO.Enterprise.Views.Item.WorkItems
{
    public class ToolWorkItem : WorkItem, IItemDetailWorkItem
    {
        /// <summary>
        /// Assigned only by Show; EditTransfer, ViewWorkOrder and ShowMasterDetail reuse it so the
        /// screens they open land in the same workspace.
        /// </summary>
        private IWorkspace _workspace;
        /// <summary>
        /// Null until Show runs; its IsVisible flag decides whether EditTool and ShowTab reach it.
        /// </summary>
        ctrTool _tool;
        public event EventHandler<MasterRelationshipArgs> RepairPartsAddedEvent;
        public event EventHandler<MasterRelationshipArgs> ComponenetsAddedEvent;
        public event EventHandler<MasterRelationshipArgs> AccessoriesAddedEvent;
        /// <summary>
        /// Published through the event broker with global scope, so subscribers in any work item
        /// receive the asset list given to RefreshBrowser.
        /// </summary>
        [EventPublication("ToolBrowserRefreshRequestEvent", Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global)]
        public event EventHandler<DataEventArgs<List<ma.Asset>>> ToolBrowserRefreshRequestEvent;
        public void RefreshBrowser(List<ma.Asset> a)
        {
            // With no subscriber the call does nothing.
            if (ToolBrowserRefreshRequestEvent != null)
                ToolBrowserRefreshRequestEvent(this, new DataEventArgs<List<ma.Asset>>(a));
        }
        public void CreateNewToolFromMaster(Guid masterId)
        {
            // Show runs first so _tool is assigned and visible before CreateNew is called on it.
            Show(_workspace);
            _tool.CreateNew(masterId);
        }
        public void EditTool(ma.InventoryKey key, bool activate)
        {
            // This overload always opens the record for editing, not read-only.
            EditTool(key, activate, false);
        }
        public void EditTool(ma.InventoryKey key, bool activate, bool readOnly)
        {
            // Editing only happens while the control is visible, so unless activate shows it first,
            // a call made before Show has run, or after the pane has closed, is ignored and no
            // record is loaded.
            if (activate) Show(_workspace);
            if (_tool == null || !_tool.IsVisible) return;
            _tool.Edit(key, readOnly);
        }
        public void EditTransfer(ma.InventoryKey key)
        {
            var stockUtil = new StockUtil();
            // Opens the item's most recent transfer; when no transfer id comes back, nothing is
            // shown.
            var transId = stockUtil.GetLastTransferId(key);
            if (!transId.HasValue) return;
            // Created once and stored in the registry, so later calls from any work item reuse the
            // same transfer work item.
            if (WorkItemRegistry.Instance.TransferWI == null)
                WorkItemRegistry.Instance.TransferWI = WorkItems.AddNew<GARMEVIO.Enterprise.Views.Transfers.TransferWorkItem>("TransferWorkItem");
            WorkItemRegistry.Instance.TransferWI.Show(_workspace);
            WorkItemRegistry.Instance.TransferWI.OpenTransfer(transId.Value);
        }
        public void Show(IWorkspace workspace)
        {
            _workspace = workspace;
            // Each call assigns _tool again from ShowBindable, so Show can be called repeatedly.
            _tool = CabManager.ShowBindable<ctrTool>(this, _workspace, "ctrTool", "Tool Record");
            // The cast requires an UltraDockWorkspace; any other workspace type throws
            // InvalidCastException here.
            var udw = ((UltraDockWorkspace)workspace);
            try
            {
                // Removing before adding keeps a single subscription when Show runs many times, so
                // one close click runs CleanUp only once; a failure here is logged and the handler
                // is still added.
                udw.BeforePaneButtonClick -= udw_BeforePaneButtonClick;
            }
            catch (Exception ex) { GARMEVIO.Enterprise.Business.Ioc.Resolve<ILog>().Error(ex); }
            udw.BeforePaneButtonClick += udw_BeforePaneButtonClick;
            // Marks the control visible so EditTool and ShowTab act on it.
            _tool.IsVisible = true;
        }
        void udw_BeforePaneButtonClick(object sender, CancelablePaneButtonEventArgs e)
        {
            // The handler sees button clicks for every pane in the workspace, so panes without an
            // element are skipped.
            if (e.Pane.Element == null) return;
            var win = (DockableWindow)e.Pane.Element.Control;
            // Only a window holding exactly one control, and that control is _tool, is handled;
            // other panes' buttons pass through unchanged.
            if (win.Controls.Count != 1 || win.Controls[0] != _tool) return;
            if (e.Button == PaneButton.Close)
            {
                // CleanUp returning false cancels the close and the pane stays open; true lets
                // CloseMe close the control.
                var res = _tool.CleanUp();
                if (!res)
                    e.Cancel = true;
                else
                {
                    _tool.CloseMe();
                }
            }
        }
        #region IItemDetailWorkItem Members

        public void AddRepairParts(Guid[] masterIds)
        {
            if (RepairPartsAddedEvent != null)
                RepairPartsAddedEvent(this, new MasterRelationshipArgs(masterIds));
        }

        public void AddComponents(Guid[] masterIds)
        {
            if (ComponenetsAddedEvent != null)
                ComponenetsAddedEvent(this, new MasterRelationshipArgs(masterIds));
        }

        public void AddAccessories(Guid[] masterIds)
        {
            if (AccessoriesAddedEvent != null)
                AccessoriesAddedEvent(this, new MasterRelationshipArgs(masterIds));
        }

        public void ShowMasterBrowserPopup(Share.AddItems dgCallback, AssetKind assetType, bool AllowMultiple)
        {
            // Only Materials and Tool open a browser; any other asset kind does nothing, and only
            // the tool browser is given AllowMultiple.
            if (assetType == AssetKind.Materials)
            {
                if (WorkItemRegistry.Instance.MaterialMasterBrowserWI == null)
                    WorkItemRegistry.Instance.MaterialMasterBrowserWI =
                        this.WorkItems.AddNew<GARMEVIO.Enterprise.Views.Materials.MasterMaterialBrowser.MaterialMasterBrowserWorkItem>("MaterialMasterBrowserWorkItem");
                WorkItemRegistry.Instance.MaterialMasterBrowserWI.ShowPopup(dgCallback);
            }
            else if (assetType == AssetKind.Tool)
            {
                if (WorkItemRegistry.Instance.MasterBrowserWI == null)
                    WorkItemRegistry.Instance.MasterBrowserWI = this.WorkItems.AddNew<MasterBrowserWorkItem>("MasterBrowserWorkItem");
                WorkItemRegistry.Instance.MasterBrowserWI.ShowPopup(dgCallback, AllowMultiple);
            }
        }

        public void ViewWorkOrder(Guid workOrderId)
        {
            // Created once, shown in the remembered workspace, then asked to load the given work
            // order.
            if (WorkItemRegistry.Instance.WorkOrderWI == null)
                WorkItemRegistry.Instance.WorkOrderWI = this.WorkItems.AddNew<Service.WorkOrderWorkItem>("WorkOrderWorkItem");
            WorkItemRegistry.Instance.WorkOrderWI.Show(this._workspace);
            WorkItemRegistry.Instance.WorkOrderWI.ViewWorkOrder(workOrderId);
        }

        /// <summary>
        /// Has an empty body, so the call has no effect.
        /// </summary>
        public void ViewServiceRequest(Guid sRequestId)
        {
        }

        public void ShowMasterDetail(Guid masterId, bool activate)
        {
            if (WorkItemRegistry.Instance.ToolMasterWI == null)
                WorkItemRegistry.Instance.ToolMasterWI = this.WorkItems.AddNew<ToolMasterWorkItem>("ToolMasterWorkItem");
            WorkItemRegistry.Instance.ToolMasterWI.Show(this._workspace);
            // The tool master screen is always shown; activate is only passed on to
            // EditToolMaster.
            WorkItemRegistry.Instance.ToolMasterWI.EditToolMaster(masterId, activate);
        }

        public void ShowItemDetail(GARMEVIO.Enterprise.Models.Common.InventoryKey key, bool activate)
        {
            // Delegates to EditTool, so the item opens for editing, not read-only.
            EditTool(key, activate);
        }

        #endregion

        #region IBrowserWorkItem Members
        public CabPopupResult ShowWorkOrderTemplate(System.Guid workOrderId)
        {
            // Kept under its own name and registry slot, separate from WorkOrderWI though of the
            // same type; the popup result goes straight back to the caller.
            if (WorkItemRegistry.Instance.WorkOrderTemplateWI == null)
                WorkItemRegistry.Instance.WorkOrderTemplateWI = this.WorkItems.AddNew<Service.WorkOrderWorkItem>("WorkOrderTemplateWorkItem");
            return WorkItemRegistry.Instance.WorkOrderTemplateWI.ViewWorkOrderTemplate(workOrderId);
        }

        public CabPopupResult ShowNewWorkOrderTemplate(Guid masterId, Guid? itemId)
        {
            // Shares the same template work item as ShowWorkOrderTemplate, creating it if neither
            // call has run yet.
            if (WorkItemRegistry.Instance.WorkOrderTemplateWI == null)
                WorkItemRegistry.Instance.WorkOrderTemplateWI = this.WorkItems.AddNew<Service.WorkOrderWorkItem>("WorkOrderTemplateWorkItem");
            return WorkItemRegistry.Instance.WorkOrderTemplateWI.ViewNewWorkOrderTemplate(masterId, itemId);
        }
        #endregion

        public void ShowTab(string tabName, string secondaryId = null)
        {
            // Ignored until Show has run and while the control is not visible; secondaryId is
            // passed through unchanged.
            if (_tool != null && _tool.IsVisible)
                _tool.ShowTab(tabName, secondaryId);
        }
    }
}
