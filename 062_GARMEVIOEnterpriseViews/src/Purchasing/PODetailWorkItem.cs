/*
 * Hosts the purchase order detail view as a tabbed pane docked at the top of a workspace and
 * carries out the edit, create and add-item requests that other work items pass in. Show docks the
 * view through LoadPODetail and must run before the other calls, since it stores the view they
 * use. Editing and creating first call CleanUp on the view and go ahead only when it returns true.
 * Added items go into the open draft when there is one; otherwise they start a new order.
 */
using System;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Collections;
using Microsoft.Practices.CompositeUI.WinForms;

using Infragistics.Win.UltraWinDock;
using Infragistics.Practices.CompositeUI.WinForms;

using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Templates;

namespace GARMEVIO.Enterprise.Views.Purchasing
{
    public class PODetailWorkItem : WorkItem
    {
        /// <summary>
        /// Set by LoadPODetail; null until the first Show.
        /// </summary>
        private ctrPODetail _poDetail;
        private bool _isLive = false;
        private IWorkspace _workspace;

        #region Extended Properties
        /// <summary>
        /// Wether the View instance has a Loaded Draft Purchase Order
        /// </summary>
        private bool IsDraftOpen
        {
            get {
                    // False when no view exists yet, and also when the loaded order has any status
                    // other than Draft.
                    return (_poDetail != null 
                        && _poDetail.Status == PurchaseOrderStatus.Draft);
                }
        }

        /// <summary>
        /// Gets/Sets whether this instance is live
        /// </summary>
        public bool IsLive
        {
            get { return _isLive; }
            set { _isLive = value; }
        }
        #endregion

        #region WorkItem Management
        /// <summary>
        /// Show the PO Detail
        /// </summary>
        /// <param name="dockWorkspace">IWorkspace of Docking Manager</param>
        public void Show(IWorkspace dockWorkspace)
        {
            _workspace = dockWorkspace;

            // Show titles the pane "PO Detail"; CreateNewPurchaseOrder later retitles it "New
            // Purchase Order".
            LoadPODetail("PO Detail", true);
            this.Activate();
        }
        #endregion

        /// <summary>
        /// Edit a Purchase Order
        /// </summary>
        /// <param name="PurchaseOrderId">Unique Guid of PO</param>
        public void EditPurchaseOrder(Guid PurchaseOrderId)
        {
            // When CleanUp returns false, the current order stays loaded and the requested one is
            // not opened.
            if (_poDetail.CleanUp())
            {
                _poDetail.LoadPurchaseOrder(PurchaseOrderId);
            }
        }

        /// <summary>
        /// Add Items
        /// </summary>
        /// <param name="items">Items to Add</param>
        public void AddItem(dsScanBoxView items)
        {
            // Example: with a Draft order loaded, the items join it; with an order of any other
            // status loaded, they start a new order instead, and that still depends on CleanUp.
            if (IsDraftOpen)
            {
                _poDetail.AddItem(items);
            }
            else
            {
                CreateNewPurchaseOrder(items);
            }
        }

        /// <summary>
        /// Create New Purchase Order
        /// </summary>
        public void CreateNewPurchaseOrder(dsScanBoxView items)
        {
            if (_poDetail.CleanUp())
            {
                // Reloading with a new title relabels the existing pane before CreateNew runs.
                LoadPODetail("New Purchase Order", true);
                _poDetail.CreateNew();

                // Null items leave the new order empty.
                if (items != null)
                {
                    _poDetail.AddItem(items);
                }
            }
        }

        /// <summary>
        /// Show Template Browser
        /// </summary>
        public void ShowTemplateBrowser(AddItems dgCallback)
        {
            // The template browser is created once, as a child of this work item, and then shared
            // through the registry.
            if (WorkItemRegistry.Instance.TemplateBrowserWI == null)
            {
                WorkItemRegistry.Instance.TemplateBrowserWI = this.WorkItems.AddNew<TemplateBrowserWorkItem>("TemplateBrowserWorkItem");
            }

            WorkItemRegistry.Instance.TemplateBrowserWI.ShowPopup(dgCallback);
        }

        #region Private Methods
        /// <summary>
        /// Finds or creates the single view kept under the name ctrPODetail. With activate true it
        /// shows the view; with activate false it only updates the pane settings, and only if the
        /// workspace already holds the view. The view is bound only when it is first created.
        /// </summary>
        private bool LoadPODetail(string title, bool activate)
        {
            bool ret = true;
            bool _init = false;

            //Check if the PODetail has been loaded before - if not only then Init and BindMe
            _poDetail = Items.Get<ctrPODetail>("ctrPODetail");

            //Create new SmartPart Info
            UltraDockSmartPartInfo _poInfo = new UltraDockSmartPartInfo();
            // The pane settings are rebuilt on each call, so the title always matches the latest
            // request.
            _poInfo.DefaultLocation = DockedLocation.DockedTop;
            _poInfo.DefaultPaneStyle = ChildPaneStyle.Tabbed;
            _poInfo.PreferredGroup = "DockTop";
            _poInfo.Title = title;

            if (_poDetail == null)
            {
                _poDetail = Items.AddNew<ctrPODetail>("ctrPODetail");
                _init = true;
            }

            if (activate)
            {
                _workspace.Show(_poDetail, _poInfo);
                _workspace.Show(_poDetail, _poInfo);
            }
            else
            {
                // With activate false, a view that is not yet in the workspace stays unshown, but
                // the dock settings below are still applied to it.
                if (_workspace.SmartParts.Contains(_poDetail))
                    _workspace.ApplySmartPartInfo(_poDetail, _poInfo);
            }

            CabManager.ApplyDockSettings(_workspace, _poDetail, DockedLocation.DockedTop);

            if (_init)
            {
                // BindMe runs after showing and docking, and only for a newly created view.
                _poDetail.BindMe();
            }

            return ret;
        }
        #endregion
    }
}
