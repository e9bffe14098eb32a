/*
 * Hosts a kit-detail view inside a composite UI work item and routes kit actions to it. Show
 * records the workspace, makes sure a Kits object exists, and looks up the ctrKitDetail view
 * before showing it, so that it can bind the view when it is first created or after DismissKit.
 * When the view had been dismissed and createNew is true, Show also starts a new kit. Creating and
 * editing kits go through the view, and deleting goes to the business Kits type. _mainView and
 * _workspace are assigned only in Show, so Show must run before the methods that use them. Tool
 * and material browsers and editors are created once, stored in the shared WorkItemRegistry, and
 * reused by later calls.
 */
namespace GARMEVIO.Enterprise.Views.KitDetail
{
    using CAB;
    using System;
    using Tools.ToolBrowser;
    using GARMEVIO.Enterprise.Business;
    using GARMEVIO.Enterprise.Views.Item.WorkItems;
    using GARMEVIO.Library.Logging;
    using UI;
    using Materials.MaterialBrowser;
    using GARMEVIO.Enterprise.Models.Common;

    public class KitDetailWorkItem : Microsoft.Practices.CompositeUI.WorkItem, Share.IPopUpRecipient
    {
        private Microsoft.Practices.CompositeUI.SmartParts.IWorkspace _workspace;
        private ctrKitDetail _mainView;
        /// <summary>
        /// Set by DismissKit and cleared at the end of Show, so only the first Show after a dismiss
        /// rebinds the view and may start a new kit.
        /// </summary>
        private bool _isDismissed;        

        public GARMEVIO.Enterprise.Business.Kits Kit { get; set; }

        public void AddItems(Models.DataSets.Views.dsScanBoxView myDS)
        {
            _mainView.AddToKit(myDS);
        }

        public void CreateNewKit()
        {
            ILog _log = Ioc.Resolve<ILog>();
            _log.Debug("Create kit");
            _mainView.CreateNewKit();
        }

        public void EditKit(Guid kitId)
        {
            if(_mainView != null)
            {
                ILog _log = Ioc.Resolve<ILog>();
                _log.Debug("Edit kit");
                _mainView.EditKit(kitId);
            }
        }

        public void DeleteKit(Guid kitId)
        {
            ILog _log = Ioc.Resolve<ILog>();
            _log.Debug("Delete kit");
            Kits.Delete(kitId);
        }

        public void Show(Microsoft.Practices.CompositeUI.SmartParts.IWorkspace dockWorkspace, bool createNew = true)
        {
            ILog _log = Ioc.Resolve<ILog>();
            _log.Debug("Show kit detail");
            bool createView = false;
            _workspace = dockWorkspace;

            if (Kit == null)
            {
                Kit = new Kits();
            }

            // Checked before CabManager.Show so we know whether that call will create the view; a
            // newly created view has to be bound.
            _mainView = Items.Get<ctrKitDetail>("ctrKitDetail");
            if (_mainView == null)
            {
                createView = true;
            }

            _mainView = CabManager.Show<ctrKitDetail>(this, dockWorkspace, "ctrKitDetail", "Kit Detail");

            if (createView || _isDismissed)
            {
                _mainView.BindMe();
            }

            if (_isDismissed && createNew)
            {
                CreateNewKit();
            }

            _isDismissed = false;
        }

        public void ShowToolBrowser(GARMEVIO.Enterprise.Views.Share.AddItems dgCallback, bool AllowMultiple)
        { 
            // Created only once, under this work item, and kept in the registry singleton so later
            // calls reuse the same browser.
            if(WorkItemRegistry.Instance.ToolBrowserWI == null)
            {
                WorkItemRegistry.Instance.ToolBrowserWI = WorkItems.AddNew<ToolBrowserWorkItem>("ToolBrowserWorkItem");
            }
            WorkItemRegistry.Instance.ToolBrowserWI.ShowPopup(_workspace, this); 
        }

        public void ShowMaterialBrowser(GARMEVIO.Enterprise.Views.Share.AddItems dgCallback, bool AllowMultiple)
        {
            if (WorkItemRegistry.Instance.MaterialBrowserWI == null)
            {
                WorkItemRegistry.Instance.MaterialBrowserWI = WorkItems.AddNew<MaterialBrowserWorkItem>("MaterialBrowserWorkItem");
            }
            WorkItemRegistry.Instance.MaterialBrowserWI.ShowPopup(this);
        }

        public void EditTool(InventoryKey key)
        {
            ILog _log = Ioc.Resolve<ILog>();
            _log.Debug("Edit tool");

            if (WorkItemRegistry.Instance.ToolWI == null)
            {
                WorkItemRegistry.Instance.ToolWI = base.WorkItems.AddNew<ToolWorkItem>("ToolWorkItem");
            }

            // The editor is placed in the remembered workspace first, and then loaded with the
            // key.
            WorkItemRegistry.Instance.ToolWI.Show(_workspace);
            WorkItemRegistry.Instance.ToolWI.EditTool(key, true);
        }

        public void EditMaterial(InventoryKey key)
        {
            ILog _log = Ioc.Resolve<ILog>();
            _log.Debug("Edit material");

            if (WorkItemRegistry.Instance.MaterialWI == null)
            {
                WorkItemRegistry.Instance.MaterialWI = base.WorkItems.AddNew<MaterialWorkItem>("MaterialWorkItem");
            }

            WorkItemRegistry.Instance.MaterialWI.Show(_workspace);
            WorkItemRegistry.Instance.MaterialWI.EditMaterial(key, true);
        }

        public void DismissKit()
        {
            _isDismissed = true;
            // Clearing Kit makes the next Show create a fresh Kits object.
            Kit = null;
        }
    }
}
