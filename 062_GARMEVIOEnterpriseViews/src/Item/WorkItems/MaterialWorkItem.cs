/*
 * Hosts the material record view and routes material requests to it. It opens model browser popups
 * through shared work items in WorkItemRegistry.Instance and sends model detail requests to the
 * registry's MaterialMasterWorkItem. Show must be called before the other view methods, because it
 * sets the workspace and the view they use. It publishes a global browser refresh topic through
 * the CAB event broker.
 */
using System;
using GARMEVIO.Enterprise.Models.Common;
using E = GARMEVIO.Enterprise.Models.Common.E;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using GARMEVIO.Enterprise.Views.CAB;
using Microsoft.Practices.CompositeUI;
using GARMEVIO.Enterprise.Views.Materials.MasterMaterialBrowser;
using GARMEVIO.Enterprise.Views.Service;
using GARMEVIO.Enterprise.Views.Item.SubControls;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Item.WorkItems
{
    public class MaterialWorkItem : WorkItem, IItemDetailWorkItem
    {
        public event EventHandler<MasterRelationshipArgs> RepairPartsAddedEvent;

        public event EventHandler<MasterRelationshipArgs> ComponenetsAddedEvent;

        public event EventHandler<MasterRelationshipArgs> AccessoriesAddedEvent;

        [EventPublication("topic://Core/MaterialBrowserRefreshRequestEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<bool>> MaterialBrowserRefreshRequestEvent;

        private Microsoft.Practices.CompositeUI.SmartParts.IWorkspace _workspace;

        private ctrMaterial _material;

        public void CreateNewMaterialFromMaster(Guid masterId)
        {
            // This needs a prior Show, since _material is only set there.
            _material.CreateNew(masterId);            
        }

        /// <summary>
        /// A new material is made of a model: the one picked with the model browser's create command.
        /// </summary>
        public void CreateNewMaterial()
        {
            // The popup asks for a single selection. The callback runs with the chosen model ids.
            ShowMasterBrowserPopup(masterIds =>
            {
                // An empty selection creates nothing. If several ids come back, only the first is
                // used.
                if (masterIds.Length > 0)
                    CreateNewMaterialFromMaster(masterIds[0]);
            }, E.AssetKind.Materials, false);
        }

        public void EditMaterial(InventoryKey key, bool activate)
        {
            // Edits are skipped while the material view is hidden. Activate first runs Show to
            // bring it forward.
            if (!_material.IsVisible) return;

            if (activate)
                Show(_workspace);

            _material.Edit(key);
        }

        public void RefreshBrowser()
        {
            // The delegate is copied to a local first, so a handler removed between the check and
            // the call cannot leave a null to invoke. Subscribers anywhere receive the topic
            // because its scope is Global.
            EventHandler<DataEventArgs<bool>> onMaterialBrowserRefreshRequestEvent = this.MaterialBrowserRefreshRequestEvent;
            if (onMaterialBrowserRefreshRequestEvent != null)
                onMaterialBrowserRefreshRequestEvent(this, new DataEventArgs<bool>(true));
        }
        
        public void Show(Microsoft.Practices.CompositeUI.SmartParts.IWorkspace workspace)
        {
            _workspace = workspace;
            // Looking the view up before CabManager.Show tells a first showing from a later one,
            // so BindMe runs only once per view.
            _material = this.Items.Get<ctrMaterial>("ctrMaterial");
            bool isBinding = _material == null;

            // Add the new view to the items collection.
            _material = CabManager.Show<ctrMaterial>(this, _workspace, "ctrMaterial", "Material Record");

            _material.IsVisible = true;
            if (isBinding)
                _material.BindMe();

        }

        public void AddRepairParts(Guid[] masterIds)
        {
            // This is raised only when something has subscribed, with the ids passed through
            // unchanged.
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

        public void ShowMasterBrowserPopup(Share.AddItems dgCallback, E.AssetKind assetType, bool AllowMultiple)
        {
            // Materials open the material model browser with the callback alone, so AllowMultiple
            // is not passed on. Other asset kinds open nothing.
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

                WorkItemRegistry.Instance.MasterBrowserWI.ShowPopup(dgCallback, AllowMultiple);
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
            // The model work item is created once in the registry. Show runs before EditMaster so
            // that the view is visible and the edit is not skipped.
            if (WorkItemRegistry.Instance.MaterialMasterWI == null)
                WorkItemRegistry.Instance.MaterialMasterWI = this.WorkItems.AddNew<MaterialMasterWorkItem>("MaterialMasterWorkItem");

            WorkItemRegistry.Instance.MaterialMasterWI.Show(_workspace);
            WorkItemRegistry.Instance.MaterialMasterWI.EditMaster(masterId, activate);
        }

        public void ShowItemDetail(InventoryKey key, bool activate)
        {
            // This uses EditMaterial, so a hidden material view ignores the request.
            EditMaterial(key, activate);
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
