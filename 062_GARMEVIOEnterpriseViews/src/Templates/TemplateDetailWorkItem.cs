/*
 * Hosts one template detail view in a docked workspace and routes load, copy and create requests
 * to it. Each request first calls the view's CleanUp and stops if that returns false.
 * LoadTemplateDetail then gets or creates the view under one key, docks it at the top with the
 * given title, binds it on creation and rebinds its descriptions. Show needs to run first, since
 * it records the workspace and creates the view the other methods use. Tool and material master
 * browser popups are created on first use in WorkItemRegistry and return picked ids through the
 * given callback.
 */
#region

using System;
using Infragistics.Practices.CompositeUI.WinForms;
using Infragistics.Win.UltraWinDock;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Utility;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Library.Logging;

#endregion

namespace GARMEVIO.Enterprise.Views.Templates {
    public class TemplateDetailWorkItem : WorkItem {
        ctrTemplateDetail _myMainView;
        IWorkspace _dockWorkspace;

        public void LoadTemplate(Guid TemplateId) {
            Ioc.Resolve<ILog>().Debug("Load template detail");
            // LoadTemplateDetail returns true on every path, so the view's LoadTemplate runs
            // whenever CleanUp succeeds.
            if (_myMainView.CleanUp())
                if (LoadTemplateDetail("Template Detail", false))
                    _myMainView.LoadTemplate(TemplateId);
        }

        public void CopyTemplate(Guid TemplateId) {
            Ioc.Resolve<ILog>().Debug("Copy template detail");
            if (_myMainView.CleanUp())
                if (LoadTemplateDetail("Template Detail", false))
                    _myMainView.CopyTemplate(TemplateId);
        }

        public void CreateNewTemplate(dsTemplateTypes.TemplateTypesRow drTemplateType) {
            Ioc.Resolve<ILog>().Debug("Create new template");
            if (_myMainView.CleanUp()) {
                // Unlike load and copy, creation passes activate as true, so the view is shown in
                // the workspace under the title "New Template".
                LoadTemplateDetail("New Template", true);
                _myMainView.CreateNewTemplate(drTemplateType);
            }
        }

        public void ShowToolMasterBrowser(AddItems dgCallback, bool AllowMultiple) {
            if (null == WorkItemRegistry.Instance.MasterBrowserWI)
                WorkItemRegistry.Instance.MasterBrowserWI = WorkItems.AddNew<Tools.MasterBrowser.MasterBrowserWorkItem>("MasterBrowserWorkItem");

            WorkItemRegistry.Instance.MasterBrowserWI.ShowPopup(dgCallback);
        }

        public void ShowToolMasterBrowser(AddItems dgCallback) {
            ShowToolMasterBrowser(dgCallback, true);
        }

        public void ShowMaterialMasterBrowser(AddItems dgCallback) {
            if (null == WorkItemRegistry.Instance.MaterialMasterBrowserWI)
                WorkItemRegistry.Instance.MaterialMasterBrowserWI = WorkItems.AddNew<Materials.MasterMaterialBrowser.MaterialMasterBrowserWorkItem>("MaterialMasterBrowserWI");
            WorkItemRegistry.Instance.MaterialMasterBrowserWI.ShowPopup(dgCallback);
        }

        public void Show(IWorkspace dockWorkspace) {
            _dockWorkspace = dockWorkspace;
            LoadTemplateDetail("Template Detail", true);
            Activate();
        }

        bool LoadTemplateDetail(string title, bool activate) {
            bool retVal = true;

            bool newView = false;

            _myMainView = Items.Get<ctrTemplateDetail>("ctrTemplateDetail");

            UltraDockSmartPartInfo mainPartInfo = new UltraDockSmartPartInfo {
                DefaultLocation = DockedLocation.DockedTop,
                DefaultPaneStyle = ChildPaneStyle.TabGroup,
                PreferredGroup = "DockTop",
                Title = title
            };

            if (null == _myMainView) {
                _myMainView = Items.AddNew<ctrTemplateDetail>("ctrTemplateDetail");
                newView = true;
            }
            // With activate true the view is shown in the workspace. Otherwise the title and dock
            // settings are applied only if the workspace already holds the view, so a view not in
            // the workspace is not added.
            if (activate) {
                _dockWorkspace.Show(_myMainView, mainPartInfo);
                _dockWorkspace.Show(_myMainView, mainPartInfo);
            }
            else if (_dockWorkspace.SmartParts.Contains(_myMainView))
                _dockWorkspace.ApplySmartPartInfo(_myMainView, mainPartInfo);
            CabManager.ApplyDockSettings(_dockWorkspace, _myMainView, DockedLocation.DockedTop);
            if (newView)
                _myMainView.BindMe();
            // Bindings are set once per view, but descriptions are rebound on every show, load,
            // copy or create.
            _myMainView.BindDescriptions();

            return retVal;
        }

        /// <summary>
        /// Published template selection changes arrive on the UI thread and load that template into
        /// the detail view.
        /// </summary>
        [EventSubscription("topic://Core/SelectedTemplateChangeEvent", Thread = ThreadOption.UserInterface)]
        public void SelectedToolChangeEvent(object sender, DataEventArgs<Guid> e) {
            LoadTemplate(e.Data);
        }

        public void AddItems(Guid[] masterIds) {
            _myMainView.AddItems(masterIds);
        }
    }
}
