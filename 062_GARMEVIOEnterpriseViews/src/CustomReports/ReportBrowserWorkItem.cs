/*
 * Drives the custom reports list and opens the report editor, results and export from it. Show
 * must run first, because it stores the dock workspace that every later call passes on and creates
 * the list view used for export. Detail, results and web browser work items are kept as single
 * shared instances in WorkItemRegistry. Each is created on first use as a child of whichever work
 * item asks first, then reused. Report data comes from one CustomReportsService created with this
 * work item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.CustomReports;
using GARMEVIO.Enterprise.Models.CustomReports;
using GARMEVIO.Enterprise.Views.Browser.TWCloud;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Enterprise.Views.CustomReports
{
    public class ReportBrowserWorkItem : Microsoft.Practices.CompositeUI.WorkItem
    {
        private IWorkspace _dockWorkspace;
        private TWCloudWebBrowserWorkItem.CustomReports _view;
        private readonly CustomReportsService _service;

        public ReportBrowserWorkItem()
        {
            _service = new CustomReportsService();
        }

        public void Show(IWorkspace dockWorkspace)
        {
            _dockWorkspace = dockWorkspace;
            Ioc.Resolve<ILog>().Debug("Show Custom Reports");
            _view = CabManager.Show<TWCloudWebBrowserWorkItem.CustomReports>(this, _dockWorkspace, nameof(TWCloudWebBrowserWorkItem.CustomReports), " Custom Reports ");
            // The web browser work item is created only once, and later Show calls reuse it to
            // fill the list view.
            if (WorkItemRegistry.Instance.TWCloudWebBrowserWI == null)
            {
                WorkItemRegistry.Instance.TWCloudWebBrowserWI = WorkItems.AddNew<TWCloudWebBrowserWorkItem>(nameof(TWCloudWebBrowserWorkItem));
            }

            WorkItemRegistry.Instance.TWCloudWebBrowserWI.ShowCustomReportsList(_dockWorkspace, _view);
        }

        public List<ReportTemplate> GetReportTemplates()
        {
            return _service.GetReportTemplates();
        }

        public List<CustomReportListItem> ListReports()
        {
            // Each service entry is copied field by field into a list item. An empty service
            // result gives an empty list.
            return _service.ListReports().Select(r =>
                        new CustomReportListItem
                            {
                                Id = r.Id,
                                CreatedBy = r.CreatedBy,
                                CreatedOn = r.CreatedOn,
                                Description = r.Description,
                                Folder = r.Folder,
                                Name = r.Name,
                                IsPrivate = r.IsPrivate
                            })
                        .ToList();
        }

        public void NewReport(Guid templateGuid)
        {
            Ioc.Resolve<ILog>().Debug("New Custom Report");
            // Single throws when no template, or more than one, has this id, so the caller must
            // pass an id taken from GetReportTemplates.
            var reportTemplate = _service.GetReportTemplates().Single(x => x.Id == templateGuid);
            var report = new CustomReport()
                             {
                                 Name = "New " + reportTemplate.Name + " Report",
                                 TemplateId = reportTemplate.Id,
                                 TemplateColumns = reportTemplate.Columns,
                                 TemplateFilters = reportTemplate.Filters,
                                 TemplateOrderByColumns = reportTemplate.OrderByColumns
                             };

            // The detail view must be shown first, because ReportDetailWorkItem creates its view
            // in Show and NewReport writes into that view.
            ShowReportDetail(report);
            WorkItemRegistry.Instance.ReportDetailWI.NewReport(report);
        }

        public void EditReport(Guid customReportId)
        {
            Ioc.Resolve<ILog>().Debug("Edit Report");
            var customReport = _service.GetReport(customReportId);
            ShowReportDetail(customReport);
            WorkItemRegistry.Instance.ReportDetailWI.EditReport(customReport);

        }

        public void BeginRunReport(Guid customReportId)
        {
            Ioc.Resolve<ILog>().Debug("Run Report");
            if (WorkItemRegistry.Instance.ReportResultsWI == null)
            {
                WorkItemRegistry.Instance.ReportResultsWI = this.WorkItems.AddNew<ReportResultsWorkItem>(nameof(ReportResultsWorkItem));
            }

            var report = _service.GetReport(customReportId);
            // Show comes before BeginRunReport because the results work item runs the report in
            // the view that Show creates.
            WorkItemRegistry.Instance.ReportResultsWI.Show(_dockWorkspace, report);

            WorkItemRegistry.Instance.ReportResultsWI.BeginRunReport(report);
        }

        public void ExportReport(Guid customReportId)
        {
            Ioc.Resolve<ILog>().Debug("Export Report");
            if (WorkItemRegistry.Instance.ReportResultsWI == null)
            {
                WorkItemRegistry.Instance.ReportResultsWI = this.WorkItems.AddNew<ReportResultsWorkItem>(nameof(ReportResultsWorkItem));
            }

            var report = _service.GetReport(customReportId);
            // The export is built from the freshly fetched report and the list view stored by
            // Show.
            var report2Excel = new ReportResultsExporter(report, _view);
            report2Excel.Export();
        }

        /// <summary>
        /// Callers that pass no feature name send feedback under Custom Reporting.
        /// </summary>
        public void SendFeedback(string feature = "Custom Reporting")
        {
            Ioc.Resolve<SurveyLinkGenerator>().SendFeedback(feature);
        }

        private void ShowReportDetail(CustomReport report)
        {
            if (WorkItemRegistry.Instance.ReportDetailWI == null)
            {
                WorkItemRegistry.Instance.ReportDetailWI = WorkItems.AddNew<ReportDetailWorkItem>(nameof(ReportDetailWorkItem));
            }

            // The report name becomes part of the editor tab's title.
            WorkItemRegistry.Instance.ReportDetailWI.Show(_dockWorkspace, report.Name);
        }
    }
}
