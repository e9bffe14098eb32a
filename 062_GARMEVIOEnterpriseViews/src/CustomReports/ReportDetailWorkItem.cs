/*
 * Hosts the custom report editor and saves, previews or runs the report being edited. Show must be
 * called before any other member, because it creates both the service and the editor view those
 * members use. Saving stamps a creation time on new reports and announces the save globally.
 * Running hands off to the shared results work item.
 */
using System;
using System.Data;
using System.IO;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using GARMEVIO.CustomReports.Contracts;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.CustomReports;
using GARMEVIO.Enterprise.Models.CustomReports;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Views.AsyncJob;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Enterprise.Views.CustomReports
{
    public class ReportDetailWorkItem : Microsoft.Practices.CompositeUI.WorkItem
    {
        private Microsoft.Practices.CompositeUI.SmartParts.IWorkspace _dockWorkspace;
        private ctrCustomReportDetail _view;
        private CustomReportsService _service;

        [EventPublication("CustomReportSaved", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<CustomReport>> CustomReportSaved;

        public void Show(Microsoft.Practices.CompositeUI.SmartParts.IWorkspace dockWorkspace, string reportName)
        {
            _dockWorkspace = dockWorkspace;
            _service = new CustomReportsService();

             Ioc.Resolve<ILog>().Debug("Custom Report Detail");
             _view = CabManager.ShowBindable<ctrCustomReportDetail>(this, _dockWorkspace, nameof(ctrCustomReportDetail), "  Edit " + reportName + "  ");
        }

        public void NewReport(CustomReport report)
        {
            _view.NewReport(report);
        }

        public void EditReport(CustomReport report)
        {
            _view.EditReport(report);
        }

        public void SaveReport(CustomReport report)
        {
            // An unset CreatedOn marks a report that was never saved, so only the first save
            // stamps it and later saves keep the original time.
            if (report.CreatedOn == default(DateTimeOffset))
            {
                report.CreatedOn = DateTimeOffset.Now;
            }

            _service.SaveReport(report);
            CustomReportSaved?.Invoke(this, new DataEventArgs<CustomReport>(report));
        }

        public void BeginPreviewReport(CustomReport report, Action<DataSet> previewReport, Action<string> notCompleted, ExecutionSettings settings)
        {
            // The variable is declared before the callbacks so they capture it and dispose the
            // downloader that is assigned to it below.
            AsyncJobDownloadRunner downloader = null;
            Action<string> downloadCompleted = delegate(string file)
            {
                var ds = new DataSet();
                // The downloaded file is read as DataSet XML and deleted after loading, before the
                // preview callback runs.
                ds.ReadXml(file);
                File.Delete(file);
                downloader?.Dispose();
                previewReport(ds);
            };

            Action<string> downloadNotCompleted = delegate (string message)
            {
                // On failure the downloader is released as well, and only the message reaches the
                // caller.
                downloader?.Dispose();
                notCompleted(message);
            };
            
            var asyncJobHandle = _service.BeginPreviewReport(report, settings);
            downloader = new AsyncJobDownloadRunner(asyncJobHandle, true, null, downloadCompleted, downloadNotCompleted);
            downloader.RunAsync().Continue();
        }

        public void SaveAndBeginRunReport(CustomReport report)
        {
            // Show runs first so the results view exists before the report is saved and run in it.
            ResultsWorkItem.Show(_dockWorkspace, report);
            ResultsWorkItem.SaveAndBeginRunReport(report);
        }

        public void BeginRunReport(CustomReport report)
        {
            ResultsWorkItem.Show(_dockWorkspace, report);
            ResultsWorkItem.BeginRunReport(report);
        }
   
        private ReportResultsWorkItem ResultsWorkItem
        {
            get
            {
                // The results work item is created once under the name RptResultsWI and then
                // shared through WorkItemRegistry with the other report work items.
                if (WorkItemRegistry.Instance.ReportResultsWI == null)
                {
                    WorkItemRegistry.Instance.ReportResultsWI = WorkItems.AddNew<ReportResultsWorkItem>("RptResultsWI");
                }

                return WorkItemRegistry.Instance.ReportResultsWI;
            }
        }
    }
}
