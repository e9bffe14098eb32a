/*
 * Shows one custom report's results and lets the user save, rerun, edit or export it. Show must
 * run before the other view-based methods, since each uses the view it creates. That view is keyed
 * by the report id and titled with the report name. Saving here publishes the same global
 * CustomReportSaved topic as the report editor.
 */
using System;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.CustomReports;
using GARMEVIO.Enterprise.Models.CustomReports;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Enterprise.Views.CustomReports
{
    public class ReportResultsWorkItem : Microsoft.Practices.CompositeUI.WorkItem
    {
        private Microsoft.Practices.CompositeUI.SmartParts.IWorkspace _dockWorkspace;
        private ctrCustomReportResults _view;
        private CustomReportsService _service;

        [Microsoft.Practices.CompositeUI.EventBroker.EventPublication("CustomReportSaved", Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global)]
        public event EventHandler<Microsoft.Practices.CompositeUI.Utility.DataEventArgs<CustomReport>> CustomReportSaved;

        public ReportResultsWorkItem()
        {
            _service = new CustomReportsService();
        }

        public void Show(Microsoft.Practices.CompositeUI.SmartParts.IWorkspace dockWorkspace, CustomReport report)
        {
            _dockWorkspace = dockWorkspace;

            Ioc.Resolve<ILog>().Debug("Custom Report Results");
            _view = CabManager.ShowBindable<ctrCustomReportResults>(this, _dockWorkspace, report.Id.ToString(), "  " + report.Name + "  ");
        }

        public void BeginRunReport(CustomReport report)
        {
            // The report runs in the view from the most recent Show call.
            _view.ShowReport(report);
        }

        public void SaveAndBeginRunReport(CustomReport report)
        {
            // The report is saved and the save announced before the report is shown in the view.
            _service.SaveReport(report);
            CustomReportSaved?.Invoke(this, new Microsoft.Practices.CompositeUI.Utility.DataEventArgs<CustomReport>(report));

            _view.ShowReport(report);
        }

        public void EditReport(CustomReport report)
        {
            Ioc.Resolve<ILog>().Debug("Edit Report");
            // The detail work item is shared through WorkItemRegistry and created here on first
            // use. Show must precede EditReport because Show creates the editor view.
            if (WorkItemRegistry.Instance.ReportDetailWI == null)
            {
                WorkItemRegistry.Instance.ReportDetailWI = this.WorkItems.AddNew<ReportDetailWorkItem>(nameof(ReportDetailWorkItem));
            }

            WorkItemRegistry.Instance.ReportDetailWI.Show(_dockWorkspace, report.Name);
            WorkItemRegistry.Instance.ReportDetailWI.EditReport(report);
        }

        public void ExportReport(CustomReport report)
        {
            Ioc.Resolve<ILog>().Debug("Export Report");
            if (WorkItemRegistry.Instance.ReportResultsWI == null)
            {
                WorkItemRegistry.Instance.ReportResultsWI = this.WorkItems.AddNew<ReportResultsWorkItem>(nameof(ReportResultsWorkItem));
            }

            // The export reads the report passed in and this work item's current results view.
            var report2Excel = new ReportResultsExporter(report, _view);
            report2Excel.Export();
        }
    }
}
