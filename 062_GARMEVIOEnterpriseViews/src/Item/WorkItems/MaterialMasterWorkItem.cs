/*
 * Hosts the material model view in a workspace and sends model requests to it. Material records
 * and the model browsers are handed to shared work items kept in WorkItemRegistry.Instance, each
 * created on first use as a child of this work item. Show must run first: it stores the workspace
 * and creates and binds the view that the other methods use. Requests to add repair parts,
 * components or accessories are only re-raised as events for subscribers.
 */
using System;
using Microsoft.Practices.CompositeUI.EventBroker;
using static GARMEVIO.Enterprise.Models.GenDataSets.Client.dsMasters;
using GARMEVIO.Enterprise.Models.Common;
using E = GARMEVIO.Enterprise.Models.Common.E;
using static GARMEVIO.Enterprise.Models.GenDataSets.Client.DSItem;
using GARMEVIO.Enterprise.Views.Item.SubControls;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Materials.MasterMaterialBrowser;

namespace GARMEVIO.Enterprise.Views.Item.WorkItems
{
    public class MaterialMasterWorkItem : Microsoft.Practices.CompositeUI.WorkItem, IItemDetailWorkItem
    {
        public event EventHandler<MasterRelationshipArgs> RepairPartsAddedEvent;

        public event EventHandler<MasterRelationshipArgs> ComponenetsAddedEvent;

        public event EventHandler<MasterRelationshipArgs> AccessoriesAddedEvent;

        private Microsoft.Practices.CompositeUI.SmartParts.IWorkspace _workspace;

        private ctrMaterialMaster _master;

        /// <summary>
        /// The event broker delivers this on the UI thread. The view is refreshed once if any
        /// changed asset is a material, so three changed assets with one material among them give
        /// one refresh, and none gives no refresh.
        /// </summary>
        [EventSubscription("AssetsChangedEvent", ThreadOption.UserInterface)]
        public void AssetsChangedEvent(object sender, AssetsChangedArgs e)
        {
            var masters = e.Data.FindAll(a => a.Info.Kind == E.AssetKind.Materials);
            if (masters.Count == 0) return;

            _master.RefreshMaterialDetails();
        }

        public void CreateNew()
        {
            // Showing first makes sure the view exists, is bound and is visible before the new
            // record starts.
            Show(_workspace);
            _master.CreateNew();
        }

        public void EditMaster(Guid masterId, bool activate)
        {
            // Edits are ignored while the model view is hidden. With activate, Show brings the
            // view forward before the edit.
            if (!_master.IsVisible) return;

            if (activate)
                Show(_workspace);

            _master.EditMaster(masterId);
        }

        /// <summary>
        /// Reuses the registry's material work item or creates it once. It is then shown in this
        /// work item's workspace so that its view exists before any call on it.
        /// </summary>
        private void EnsureMaterialWorkItem()
        {
            if (WorkItemRegistry.Instance.MaterialWI == null)
                WorkItemRegistry.Instance.MaterialWI = this.WorkItems.AddNew<MaterialWorkItem>("MaterialWorkItem");

            WorkItemRegistry.Instance.MaterialWI.Show(_workspace);
        }

        public void RefreshBrowser()
        {
            // Nothing happens if the material model browser has never been opened.
            if (WorkItemRegistry.Instance.MaterialMasterBrowserWI != null)
                WorkItemRegistry.Instance.MaterialMasterBrowserWI.RefreshBrowser();
        }

        public void CreateNewMaterialFromMaster(Guid masterId)
        {
            // MaterialWorkItem.CreateNewMaterialFromMaster works on the view that its Show
            // creates, so showing it here must come first.
            EnsureMaterialWorkItem();

            WorkItemRegistry.Instance.MaterialWI.CreateNewMaterialFromMaster(masterId);
        }

        public void AddRepairParts(Guid[] masterIds)
        {
            // With no subscriber the ids are dropped; otherwise they are wrapped unchanged in
            // MasterRelationshipArgs.
            if (RepairPartsAddedEvent != null)
                RepairPartsAddedEvent(this, new SubControls.MasterRelationshipArgs(masterIds));

        }

        public void AddComponents(Guid[] masterIds)
        {
            if (ComponenetsAddedEvent != null)
                ComponenetsAddedEvent(this, new SubControls.MasterRelationshipArgs(masterIds));
        }

        public void AddAccessories(Guid[] masterIds)
        {
            if (AccessoriesAddedEvent != null)
                AccessoriesAddedEvent(this, new SubControls.MasterRelationshipArgs(masterIds));
        }

       
        public void Show(Microsoft.Practices.CompositeUI.SmartParts.IWorkspace workspace)
        {
            _workspace = workspace;
            // The view is looked up under its key before CabManager.Show adds it. A null result
            // means this is the first showing, so BindMe runs only that once.
            _master = this.Items.Get<ctrMaterialMaster>("ctrMaterialMaster");
            bool isBinding = _master == null;

            // Add the new view to the items collection.
            _master = CabManager.Show<ctrMaterialMaster>(this, _workspace, "ctrMaterialMaster", "Material Model Record");

            _master.IsVisible = true;
            if (isBinding)
                _master.BindMe();

        }

        public void ShowMasterBrowserPopup(Share.AddItems dgCallback, E.AssetKind assetType, bool allowMultiple)
        {
            // The material model browser gets only the callback, so allowMultiple has no effect
            // here. Any asset kind other than Materials or Tool opens nothing.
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

                // The tool browser opens in the selection mode the caller asks for through
                // allowMultiple.
                WorkItemRegistry.Instance.MasterBrowserWI.ShowPopup(dgCallback, allowMultiple);
            }
        }

        public void ViewWorkOrder(Guid workOrderId)
        {
            
        }

        public void ViewServiceRequest(Guid sRequestId)
        {
            
        }

        public void ShowMasterDetail(Guid masterId, bool activate)
        {
            // This follows the same rule as EditMaster, so it does nothing while the model view is
            // hidden.
            EditMaster(masterId, activate);
        }

        public void ShowItemDetail(InventoryKey key, bool activate)
        {
            // The material work item is created once and stored in the registry. Showing it marks
            // its view visible, so EditMaterial's visibility check then passes.
            if (WorkItemRegistry.Instance.MaterialWI == null)
                WorkItemRegistry.Instance.MaterialWI = this.WorkItems.AddNew<MaterialWorkItem>("MaterialWorkItem");
       
        WorkItemRegistry.Instance.MaterialWI.Show(_workspace);
        WorkItemRegistry.Instance.MaterialWI.EditMaterial(key, activate);
        }

        public CabPopupResult ShowWorkOrderTemplate(Guid workOrderId)
        {
            return null;
        }

        public CabPopupResult ShowNewWorkOrderTemplate(Guid masterId, Guid? itemId)
        {
            return null;
        }
    }
}
