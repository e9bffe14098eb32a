/*
 * Opens web-based views in CAB workspaces and relays navigation requests from those views to the
 * rest of the application as globally published events. Two browser instances, one for catalog
 * pages and one for requisitions, are created on the first request and kept in fields. Later
 * requests reuse the same instance, point it at a new path with GoTo, then show it again. Panel
 * views such as custom reports or sensors are nested TWCloudWebBrowser subclasses with a fixed
 * path: CabManager.Show returns the view, SetWorkItem links it back here, and Reload sends it to
 * its path. The GoTo* methods raise events whose subscribers sit outside this class, and they
 * raise nothing when the event has no handler.
 */
using CefSharp;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Utility;
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;
using GARMEVIO.Enterprise.Views.CAB;
 

namespace GARMEVIO.Enterprise.Views.Browser.TWCloud
{
    public class TWCloudWebBrowserWorkItem: WorkItem
    {
		/// <summary>
		/// Stays null until the first catalog request; NewCatalogBrowser then creates it and every
		/// later catalog path reuses it.
		/// </summary>
		TWCloudWebBrowser _catalogBrowser;
		/// <summary>
		/// Follows the same lazy pattern for requisitions, but is constructed with the extra "two"
		/// argument, unlike the catalog browser.
		/// </summary>
		TWCloudWebBrowser _requisitionsBrowser;

		/// <summary>
		/// Global scope lets subscribers in any work item receive these publications; the TNavData
		/// payload carries id, tab name and secondary id.
		/// </summary>
		[EventPublication("topic://Core/CatalogViewToolMaster", PublicationScope.Global)]
		public event EventHandler<DataEventArgs<TNavData>> CatalogViewToolMasterEvent;

		[EventPublication("topic://Core/CatalogViewMaterialMaster", PublicationScope.Global)]
		public event EventHandler<DataEventArgs<string>> CatalogViewMaterialMasterEvent;

		[EventPublication("topic://Core/CatalogViewTool", PublicationScope.Global)]
		public event System.EventHandler<DataEventArgs<TNavData>> CatalogViewToolEvent;

		[EventPublication("CustomReportEdit", PublicationScope.Global)]
		public event System.EventHandler<DataEventArgs<Guid>> CustomReportEditEvent;

		[EventPublication("CustomReportExport", PublicationScope.Global)]
		public event System.EventHandler<DataEventArgs<Guid>> CustomReportExportEvent;

		[EventPublication("CustomReportFeedback", PublicationScope.Global)]
		public event System.EventHandler<DataEventArgs<String>> CustomReportFeedbackEvent;

		[EventPublication("CustomReportNew", PublicationScope.Global)]
		public event System.EventHandler<DataEventArgs<Guid>> CustomReportNewEvent;

		[EventPublication("CustomReportResults", PublicationScope.Global)]
		public event System.EventHandler<DataEventArgs<Guid>> CustomReportResultsEvent;

		[EventPublication("CatalogViewWorkOrder", PublicationScope.Global)]
		public event System.EventHandler<DataEventArgs<Guid>> CatalogViewWorkOrderEvent;

		/// <summary>
		/// Injected by CAB and read only by Navigate, so calling Navigate before injection would
		/// fail on a null reference.
		/// </summary>
		[ServiceDependency]
		public ShellWorkItem CoreWI { private get; set; }

        public void ShowTWCloudModelsSearch(IWorkspace workspace)
		{
			this.CreateCatalogBrowserOrGoTo(workspace, "models/search");
		}

        /// <summary>
        /// With the default assetKind the path becomes "catalog/search/?assetKind=T".
        /// </summary>
        public void ShowTWCloudCatalogSearch(IWorkspace workspace, String assetKind = "T")
		{
			this.CreateCatalogBrowserOrGoTo(workspace, $"catalog/search/?assetKind={assetKind}");
		}

        /// <summary>
        /// The Guid is interpolated in its default hyphenated form, giving
        /// "catalog/?masterId=&lt;guid&gt;&amp;assetKind=T" when assetKind is left as "T".
        /// </summary>
        public void ShowTWCloudCatalogModel(IWorkspace workspace, Guid modelId, string assetKind = "T")
		{
			this.CreateCatalogBrowserOrGoTo(workspace, $"catalog/?masterId={modelId}&assetKind={assetKind}");
		}

        /// <summary>
        /// A caller may pass an existing panel to refresh it instead of showing a new one;
        /// SetWorkItem and Reload run in both cases, so the view always returns to its list page.
        /// </summary>
        public void ShowCustomReportsList(IWorkspace workspace, TWCloudWebBrowserWorkItem.CustomReports view = null)
        {
            if (view == null)
            {
                view = CabManager.Show<CustomReports>(this, workspace, "CustomReports", "Custom Reports", DockedLocation.DockedRight);
            }

            view.SetWorkItem(this);
            view.Reload();
        }

        public void ShowScheduledReportsList(IWorkspace workspace)
        {
            var view = CabManager.Show<ScheduledReports>(this, workspace, "ScheduledReports", "Scheduled Reports", DockedLocation.DockedRight);

            view.SetWorkItem(this);
            view.Reload();
        }

        public void ShowDescriptionsList(IWorkspace workspace)
        {
            var view = CabManager.Show<Descriptions>(this, workspace, "Descriptions", "Descriptions", DockedLocation.DockedLeft);

            view.SetWorkItem(this);
            view.Reload();
        }

        public void ShowTWCompanySettings(IWorkspace workspace)
        {
            var view = CabManager.Show<TWCompanySettings>(this, workspace, "TWCompanySettings", "Company Settings", DockedLocation.DockedRight);

            view.SetWorkItem(this);
            view.Reload();
        }

        public void ShowSensors(IWorkspace workspace)
        {
            var view = CabManager.Show<Sensors>(this, workspace, "Sensors", "Sensors", DockedLocation.DockedRight);

            view.SetWorkItem(this);
            view.Reload();
        }

        public void ShowRequisitions(IWorkspace workspace, string path)
        {
            // Any unrecognised path string falls back to the requisitions home page, the same as
            // the first case.
            switch(path)
            {
                case "sec_00_75_00_RequisitionsHome": CreateRequisitionsBrowserOrGoTo(workspace, $"requisitions"); break;
                case "sec_00_75_00_YourRequisitions": CreateRequisitionsBrowserOrGoTo(workspace, $"requisitions/requests/items"); break;
                default: CreateRequisitionsBrowserOrGoTo(workspace, $"requisitions"); break;
            }
        }

        public void ShowIntegrations(IWorkspace workspace)
        {
            var view = CabManager.Show<Integrations>(this, workspace, "Integrations", "Integrations", DockedLocation.DockedRight);

            view.SetWorkItem(this);
            view.Reload();
        }

        /// <summary>
        /// Only "M" goes to the material master, with the id alone, so tabName and secondaryId are
        /// dropped; every other itemType, null included, goes to the tool master with all three
        /// values.
        /// </summary>
        public void GoToMaster(string masterId, string itemType = "T", string tabName = null, string secondaryId = "")
        {
            if (itemType == "M")
            {
                this.CatalogViewMaterialMasterEvent?.Invoke(this, new DataEventArgs<string>(masterId));
            }
            else
            {
                this.CatalogViewToolMasterEvent?.Invoke(this, new DataEventArgs<TNavData>(new TNavData { id = masterId, tabName = tabName, secondaryId = secondaryId }));
            }
        }

        /// <summary>
        /// Only itemType "T" raises an event; any other type returns without doing anything.
        /// </summary>
        public void GoToItem(string assetHash, string itemType = "T", string tabName = null, string secondaryId = "")
        {
            if (itemType == "T")
            {
                this.CatalogViewToolEvent?.Invoke(this, new DataEventArgs<TNavData>(new TNavData { id = assetHash, tabName = tabName, secondaryId = secondaryId }));
            }
        }

        /// <summary>
        /// Internal, like the next three report helpers, so only code in the same assembly, such as
        /// the nested views, can trigger it.
        /// </summary>
        internal void GoToRunCustomReport(Guid reportGuid)
        {
            this.CustomReportResultsEvent?.Invoke(this, new DataEventArgs<Guid>(reportGuid));
        }
		
		internal void GoToSendFeedbackCustomReport(String feature)
        {
            this.CustomReportFeedbackEvent?.Invoke(this, new DataEventArgs<String>(feature));
        }

        internal void GoToNewCustomReport(Guid templateGuid)
        {
            this.CustomReportNewEvent?.Invoke(this, new DataEventArgs<Guid>(templateGuid));
        }

        internal void GoToExportCustomReport(Guid reportGuid)
        {
            this.CustomReportExportEvent?.Invoke(this, new DataEventArgs<Guid>(reportGuid));
        }

        public void GoToEditCustomReport(Guid reportGuid)
        {
            this.CustomReportEditEvent?.Invoke(this, new DataEventArgs<Guid>(reportGuid));
        }

        public void GoToWorkOrder(Guid workOrderId)
        {
            this.CatalogViewWorkOrderEvent?.Invoke(this, new DataEventArgs<Guid>(workOrderId));
        }

        /// <summary>
        /// On the first call the new browser already received the path through its constructor, so
        /// GoTo runs only when an existing browser is reused. The view is shown in both cases.
        /// </summary>
        private void CreateCatalogBrowserOrGoTo(IWorkspace workspace, string path)
        {
			if(!NewCatalogBrowser(path))
				_catalogBrowser.GoTo($"{path}");

			ShowCatalogBrowser(workspace);
        }

        /// <summary>
        /// Returns true only when it has just created the browser, which tells the caller the path
        /// is already loaded.
        /// </summary>
        private bool NewCatalogBrowser(string path)
        {
			var newBrowser = _catalogBrowser == null;
			if (newBrowser)
			{
				_catalogBrowser = new TWCloudWebBrowser(path);
				_catalogBrowser.SetWorkItem(this);
			}

			return newBrowser;
        }

        private void ShowCatalogBrowser(IWorkspace workspace)
		{
			// The same stored instance is handed to CabManager on every call under the key
			// "TWCloudCatalogBrowser", rather than a fresh view being built.
			CabManager.ShowView<TWCloudWebBrowser>(_catalogBrowser, this, workspace, "TWCloudCatalogBrowser", "Catalog", DockedLocation.DockedRight);
        }

        private void CreateRequisitionsBrowserOrGoTo(IWorkspace workspace, string path)
        {
            if (!NewRequisitionsBrowser(path))
                _requisitionsBrowser.GoTo($"{path}");

            ShowRequisitionsBrowser(workspace);
        }

        /// <summary>
        /// Mirrors NewCatalogBrowser for the requisitions field, with the same return meaning.
        /// </summary>
        private bool NewRequisitionsBrowser(string path)
        {
            var newBrowser = _requisitionsBrowser == null;
            if (newBrowser)
            {
                _requisitionsBrowser = new TWCloudWebBrowser(path, "two");
                _requisitionsBrowser.SetWorkItem(this);
            }

            return newBrowser;
        }

        private void ShowRequisitionsBrowser(IWorkspace workspace)
        {
            CabManager.ShowView<TWCloudWebBrowser>(_requisitionsBrowser, this, workspace, "Requisitions", "Requisitions", DockedLocation.DockedRight);
        }

        /// <summary>
        /// Passes the constant to the shell work item with a null second argument.
        /// </summary>
        public void Navigate(string navConstant)
        {
            CoreWI.Navigate(navConstant, null);
        }

        /// <summary>
        /// In each nested view the constructor path and the PATH constant hold the same string, so
        /// Reload brings the page back to where it started. Only this class and Sensors pass "one"
        /// to the base constructor.
        /// </summary>
        public class TWCompanySettings : TWCloudWebBrowser
        {
            public TWCompanySettings()
                :base("orgsettings", "one")
            {
			}

            /// <summary>
            /// Sends the view back to PATH, discarding any navigation made inside the page since it
            /// opened.
            /// </summary>
            public void Reload()
            {
                this.GoTo(PATH);
            }

            private const string PATH = "orgsettings";
        }

        public class Sensors : TWCloudWebBrowser
        {
            public Sensors()
                : base("sensors", "one")
            {
            }

            public void Reload()
            {
                this.GoTo(PATH);
            }

            private const string PATH = "sensors";
        }

        /// <summary>
        /// No Show method in this work item opens this view; it follows the same
        /// constructor-and-Reload pattern as its siblings.
        /// </summary>
        public class Procore : TWCloudWebBrowser
        {
            public Procore()
                : base("procore")
            {
            }

            public void Reload()
            {
                this.GoTo(PATH);
            }

            private const string PATH = "procore";
        }

        /// <summary>
        /// Shown and refreshed by ShowCustomReportsList, which may also receive an existing
        /// instance.
        /// </summary>
        public class CustomReports : TWCloudWebBrowser
        {
            public CustomReports()
                : base("customReports/all")
            {
            }

            public void Reload()
            {
                this.GoTo(PATH);
            }

            private const string PATH = "customReports/all";
        }

        /// <summary>
        /// ScheduledReports and CustomReports use different paths under the same "customReports"
        /// prefix.
        /// </summary>
        public class ScheduledReports : TWCloudWebBrowser
        {
            public ScheduledReports()
                : base("customReports/schedule")
            {
            }

            public void Reload()
            {
                this.GoTo(PATH);
            }

            private const string PATH = "customReports/schedule";
        }

        public class Descriptions : TWCloudWebBrowser
        {
            public Descriptions()
                : base("descriptions")
            {
            }

            public void Reload()
            {
                this.GoTo(PATH);
            }

            private const string PATH = "descriptions";
        }

        public class Integrations : TWCloudWebBrowser
        {
            public Integrations()
                : base("integrations")
            {
            }

            public void Reload()
            {
                this.GoTo(PATH);
            }

            private const string PATH = "integrations";
        }
    }
}
