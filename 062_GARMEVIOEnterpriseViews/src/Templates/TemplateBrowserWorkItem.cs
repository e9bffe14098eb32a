/*
 * Shows the template browser and hands template create, edit and copy requests on to the detail
 * work item. The browser is either docked through CabManager or opened as a modal popup window,
 * each view kept in Items under its own key. Init and BindMe run only when that view is first
 * created. Popup selections reach the caller through the callback stored by ShowPopup. The detail
 * requests share one TemplateDetailWorkItem kept in WorkItemRegistry, created on first use, shown
 * in the workspace saved by Show, then told which template to create, load or copy.
 */
#region

using System;
using System.Windows.Forms;
using Infragistics.Practices.CompositeUI.WinForms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.CompositeUI.WinForms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Properties;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Library.Logging;

#endregion

namespace GARMEVIO.Enterprise.Views.Templates {
    public class TemplateBrowserWorkItem : WorkItem {
        IWorkspace _workspace;
        ctrTemplateBrowser _mainView;
        ctrTemplateBrowser _popUpView;
        /// <summary>
        /// Replaced by each ShowPopup call and invoked by OnAddItems; while it is null, OnAddItems
        /// does nothing.
        /// </summary>
        AddItems _addItemsCallback;

        public void ShowPopup(AddItems addItemsCallback) {
            _addItemsCallback = addItemsCallback;

            bool newView = false;
            // A new window workspace is made on every call, while the popup view itself is reused
            // across calls.
            WindowWorkspace ws = new WindowWorkspace();
            Ioc.Resolve<ILog>().Debug("Show template browser (in popup)");

            _popUpView = Items.Get<ctrTemplateBrowser>("ctrPopUpTemplateBrowser");
            if (_popUpView == null) {
                newView = true;
                _popUpView = Items.AddNew<ctrTemplateBrowser>("ctrPopUpTemplateBrowser");
                _popUpView.IsPopUp = true;
                _popUpView.Dock = DockStyle.Fill;
            }

            WindowSmartPartInfo winProps = new WindowSmartPartInfo {
                Modal = true,
                Title = "Template Browser",
                Height = _popUpView.Height,
                Width = _popUpView.Width,
                Icon = Resources.ValvoTo
            };
            if (newView) {
                _popUpView.Init();
                _popUpView.BindMe();
            }

            ws.Show(_popUpView, winProps);
            Activate();
        }

        public void Show(IWorkspace dockWorkspace) {
            _workspace = dockWorkspace;
            Ioc.Resolve<ILog>().Debug("Show template browser");

            _mainView = Items.Get<ctrTemplateBrowser>("ctrTemplateBrowser");
            // Whether a view was already registered is recorded before CabManager.Show, so Init
            // and BindMe run only for a view that did not exist beforehand.
            bool newView = (null == _mainView);

            _mainView = CabManager.Show<ctrTemplateBrowser>(this, dockWorkspace, "ctrTemplateBrowser", "Template Browser");
            _mainView.IsPopUp = false;

            if (newView) {
                _mainView.Init();
                _mainView.BindMe();
            }
        }

        public void OnAddItems(Guid[] templateIds) {
            _addItemsCallback?.Invoke(templateIds);
        }

        public void CreateNewTemplate(dsTemplateTypes.TemplateTypesRow drTemplateType) {
            Ioc.Resolve<ILog>().Debug("Create template");
            if (null == WorkItemRegistry.Instance.TemplateDetailWI)
                WorkItemRegistry.Instance.TemplateDetailWI = WorkItems.AddNew<TemplateDetailWorkItem>("TemplateDetailWorkItem");
            // Uses the workspace recorded by Show, so the docked browser needs to have been shown
            // before any detail request.
            WorkItemRegistry.Instance.TemplateDetailWI.Show(_workspace);
            WorkItemRegistry.Instance.TemplateDetailWI.CreateNewTemplate(drTemplateType);
        }

        public void EditExistingTemplate(Guid TemplateId) {
            Ioc.Resolve<ILog>().Debug("Edit template");
            if (null == WorkItemRegistry.Instance.TemplateDetailWI)
                WorkItemRegistry.Instance.TemplateDetailWI = WorkItems.AddNew<TemplateDetailWorkItem>("TemplateDetailWorkItem");
            WorkItemRegistry.Instance.TemplateDetailWI.Show(_workspace);
            WorkItemRegistry.Instance.TemplateDetailWI.Show(_workspace);
            WorkItemRegistry.Instance.TemplateDetailWI.LoadTemplate(TemplateId);
        }

        public void CopyExistingTemplate(Guid TemplateId) {
            Ioc.Resolve<ILog>().Debug("Copy template");
            if (null == WorkItemRegistry.Instance.TemplateDetailWI)
                WorkItemRegistry.Instance.TemplateDetailWI = WorkItems.AddNew<TemplateDetailWorkItem>("TemplateDetailWorkItem");
            WorkItemRegistry.Instance.TemplateDetailWI.Show(_workspace);
            WorkItemRegistry.Instance.TemplateDetailWI.Show(_workspace);
            WorkItemRegistry.Instance.TemplateDetailWI.CopyTemplate(TemplateId);
        }

        internal void RefreshBrowser() {
            // Only the docked view is refreshed; a popup view is left as is, and nothing happens
            // until Show has run.
            _mainView?.RefreshData();
        }
    }
}
