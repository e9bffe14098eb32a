/*
 * Hosts the tool model view and sends tool model requests to it. Tool records, both model browsers
 * and work order templates are handed to shared work items in WorkItemRegistry.Instance, each
 * created once as a child of this work item. Show stores the workspace and creates and binds the
 * view, and every method that opens or changes the view calls it first. EditToolMaster and ShowTab
 * also guard against a view that was never created. Relationship requests are re-raised as events.
 */
using System;
using static GARMEVIO.Enterprise.Models.GenDataSets.Client.dsMasters;
using GARMEVIO.Enterprise.Models.Common;
using E = GARMEVIO.Enterprise.Models.Common.E;
using static GARMEVIO.Enterprise.Models.GenDataSets.Client.DSItem;
using GARMEVIO.Enterprise.Views.Item.SubControls;
using Microsoft.Practices.CompositeUI;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Materials.MasterMaterialBrowser;
using GARMEVIO.Enterprise.Views.Tools.MasterBrowser;
using GARMEVIO.Enterprise.Views.Service;

namespace GARMEVIO.Enterprise.Views.Item.WorkItems
{
    public class ToolMasterWorkItem : WorkItem, IItemDetailWorkItem
    {
        
        public event EventHandler<MasterRelationshipArgs> RepairPartsAddedEvent;

        public event EventHandler<MasterRelationshipArgs> ComponenetsAddedEvent;

        public event EventHandler<MasterRelationshipArgs> AccessoriesAddedEvent;

        private Microsoft.Practices.CompositeUI.SmartParts.IWorkspace _workspace;

        private ctrToolMaster _master;


        public void CreateNewToolMaster()
        {
            // Show runs first so the view exists, is bound and is visible before the new model
            // record starts.
            Show(_workspace);
            _master.CreateNew();
        }

        public void CopyMaster(Guid masterId)
        {
            // The copy goes into the view that Show has just ensured.
            Show(_workspace);
            _master.CopyMaster(masterId);
        }

        public void EditToolMaster(Guid masterId, bool activate)
        {
            // Without activate, views that are hidden or not yet shown ignore edit requests.
            if (activate)
                Show(_workspace);
            else if (_master == null || !_master.IsVisible) return;

            // If activate is false and the view is hidden, control never reaches here. If activate
            // is true, Show has created or bound the view first.
            _master.EditMaster(masterId);
        }

        private void EnsureToolWorkItem()
        {
            // The tool work item is created once and reused. Showing it sets up its view before
            // CreateNewToolFromMaster uses it.
            if (WorkItemRegistry.Instance.ToolWI == null)
                WorkItemRegistry.Instance.ToolWI = this.WorkItems.AddNew<ToolWorkItem>("ToolWorkItem");

            WorkItemRegistry.Instance.ToolWI.Show(_workspace);
        }

        public void RefreshBrowser()
        {
            // This does nothing until the tool model browser has been opened at least once.
            if (WorkItemRegistry.Instance.MasterBrowserWI != null)
                WorkItemRegistry.Instance.MasterBrowserWI.RefreshBrowser();
        }

        public void CreateNewToolFromMaster(Guid masterId)
        {
            EnsureToolWorkItem();

            WorkItemRegistry.Instance.ToolWI.CreateNewToolFromMaster(masterId);
        }

        public void AddRepairParts(Guid[] masterIds)
        {
            // With no subscriber the ids are dropped.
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

        public void Show(Microsoft.Practices.CompositeUI.SmartParts.IWorkspace workspace)
        {
            _workspace = workspace;
            // The view lookup happens before CabManager.Show adds the view, so a null result marks
            // the first showing. Only then does BindMe run.
            _master = this.Items.Get<ctrToolMaster>("ctrToolMaster");
            bool isBinding = _master == null;

            // Add the new view to the items collection.
            _master = CabManager.Show<ctrToolMaster>(this, _workspace, "ctrToolMaster", "Tool Model Record");

            _master.IsVisible = true;
            if (isBinding)
                _master.BindMe();

        }

        public void ShowMasterBrowserPopup(Share.AddItems dgCallback, E.AssetKind assetType, bool AllowMultiple)
        {
            // The material browser gets the callback only. Asset kinds other than Materials and
            // Tool open nothing.
            if (assetType == E.AssetKind.Materials)
            {
                if (WorkItemRegistry.Instance.MaterialMasterBrowserWI == null)
                    WorkItemRegistry.Instance.MaterialMasterBrowserWI = this.WorkItems.AddNew<GARMEVIO.Enterprise.Views.Materials.MasterMaterialBrowser.MaterialMasterBrowserWorkItem>("MaterialMasterBrowserWorkItem");

                WorkItemRegistry.Instance.MaterialMasterBrowserWI.ShowPopup(dgCallback);

            }
            else if (assetType == E.AssetKind.Tool)
            {
                if (WorkItemRegistry.Instance.MasterBrowserWI == null)
                    WorkItemRegistry.Instance.MasterBrowserWI = this.WorkItems.AddNew<GARMEVIO.Enterprise.Views.Tools.MasterBrowser.MasterBrowserWorkItem>("MasterBrowserWorkItem");

                // Tool model browsing follows the caller's AllowMultiple choice.
                WorkItemRegistry.Instance.MasterBrowserWI.ShowPopup(dgCallback, AllowMultiple);
            }
        }

        public void ViewServiceRequest(Guid sRequestId)
        {
            
        }

        public void ViewWorkOrder(Guid workOrderId)
        {
            
        }

        public void ShowMasterDetail(Guid masterId, bool activate)
        {
            // This uses EditToolMaster's rules, so it is ignored without activate when the view is
            // hidden.
            EditToolMaster(masterId, activate);
        }

        public void ShowItemDetail(InventoryKey key, bool activate)
        {
            // The tool work item is created once in the registry and shown before EditTool, so its
            // view exists for the edit.
            if (WorkItemRegistry.Instance.ToolWI == null)
                WorkItemRegistry.Instance.ToolWI = this.WorkItems.AddNew<ToolWorkItem>("ToolWorkItem");

            WorkItemRegistry.Instance.ToolWI.Show(_workspace);
            WorkItemRegistry.Instance.ToolWI.EditTool(key, activate);
        }

        public CabPopupResult ShowWorkOrderTemplate(Guid workOrderId)
        {
            // The work order work item is created once under the key WorkOrderTemplateWorkItem.
            // Its popup result is returned to the caller as it is.
            if (WorkItemRegistry.Instance.WorkOrderTemplateWI == null)
                WorkItemRegistry.Instance.WorkOrderTemplateWI = this.WorkItems.AddNew<WorkOrderWorkItem>("WorkOrderTemplateWorkItem");

            return WorkItemRegistry.Instance.WorkOrderTemplateWI.ViewWorkOrderTemplate(workOrderId);
        }

        public CabPopupResult ShowNewWorkOrderTemplate(Guid masterId, Guid? itemId)
        {
            // This uses the same shared work order work item. A null itemId is passed through as
            // given.
            if (WorkItemRegistry.Instance.WorkOrderTemplateWI == null)
                WorkItemRegistry.Instance.WorkOrderTemplateWI = this.WorkItems.AddNew<WorkOrderWorkItem>("WorkOrderTemplateWorkItem");

            return WorkItemRegistry.Instance.WorkOrderTemplateWI.ViewNewWorkOrderTemplate(masterId, itemId);
        }
        
        public void ShowTab(string tabName, string secondaryId = null)
        {
            // Requests are ignored when the view was never created or is hidden. A null
            // secondaryId is passed on as it is.
            if (_master != null && _master.IsVisible)
                _master.ShowTab(tabName, secondaryId);
        }
    }
}
