/*
 * Hosts the reporting control in a workspace and runs report generation for it. DisplayReport
 * creates a displayer for the options' view, then initializes its specification, loads the data
 * and renders, reporting progress in phases. ExportReport runs the same setup and load without
 * display and writes the first table to CSV. The two ticket methods load a named layout from
 * Transfer_Reports.xml, fetch rows for one id through an async job dialog, and open a C1 preview.
 * ReportRenderer binds a layout to data, applies options, sort groups, page-break footers, header
 * and logo, then shows a print preview.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Deployment.Application;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using C1.C1Report;
using C1.Win.C1Preview;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Reporting;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Reporting;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Views.AsyncJob;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Reporting.ReportDisplayers;
using GARMEVIO.Enterprise.Views.Reporting.ReportGroups;
using GARMEVIO.Enterprise.Views.Reporting.ReportOptions;
using GARMEVIO.Library.Logging;
using GARMEVIO.Library.Share;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using BillingEntryType = GARMEVIO.Enterprise.Models.Common.E.BillingEntryType;
using DataExport = GARMEVIO.Enterprise.Views.Share.DataExport;
using ErrorCode = GARMEVIO.Enterprise.Models.Common.E.ErrorCode;
using ProgressCanceled = GARMEVIO.Enterprise.Share.D.ProgressCanceled;
using ReportGroupType = GARMEVIO.Enterprise.Models.Common.E.ReportGroupType;
using ReportParameterType = GARMEVIO.Enterprise.Models.Common.E.ReportParameterType;
using View = GARMEVIO.Enterprise.Models.Common.E.View;
using Module = System.Reflection.Module;

namespace GARMEVIO.Enterprise.Views.Reporting
{
    public class ReportingWorkItem : WorkItem
    {
        #region Fileds
        /// <summary>
        /// The description strings passed to UpdateStatus for the two progress phases of
        /// DisplayReport.
        /// </summary>
        private const string REPORT_INITIALIZATION_STATUS = "Report Initialization";
        private const string REPORT_FORMAT_INITIALIZATION_STATUS = "Report Format Initialization";
        /// <summary>
        /// This field is set only by Show, so SelectReportGroup must not be called until Show has
        /// succeeded.
        /// </summary>
        private ctrReporting  _ctrReporting;
        #endregion

        #region Public Methods
        /// <summary>
        /// Shows ctrReporting in the given workspace under the id "ctrReporting" with the title
        /// "Reporting". Any exception is submitted as Unexpected and not rethrown, and in that case
        /// _ctrReporting keeps its previous value.
        /// </summary>
        public void Show(IWorkspace dockWorkspace)
        {
            try
            {
                Ioc.Resolve<ILog>().Debug("Show reporting");
                _ctrReporting = CabManager.Show<ctrReporting>(this, dockWorkspace, "ctrReporting", "Reporting");
            }
            catch (Exception ex)
            {
                Errors.Submit(ex, ErrorCode.Unexpected);
            }
        }

        /// <summary>
        /// Forwards the choice to the hosted control, so Show must have run first.
        /// </summary>
        public void SelectReportGroup(ReportGroupType reportGroupType)
        {
            _ctrReporting.SelectReportGroup(reportGroupType);
        }

        /// <summary>
        /// Static, with no UI of its own. It builds the displayer for the options' view,
        /// initializes the spec with false where DisplayReport passes true, and loads data with a
        /// new default ReportParametersInfo. Only the first table of the cleaned export data is
        /// written to saveAsPath.
        /// </summary>
        public static void ExportReport(ctrReportOptionsBase myOptions, string saveAsPath, bool online = false)
        {
            Ioc.Resolve<ILog>().Debug("Export report");
            var displayer = ReportDisplayerFactory.Create(myOptions.ReportInfo.ViewEnum);
            displayer.InitializeSpec(myOptions, false);
            displayer.LoadReportData(new ReportParametersInfo(), online);
            var exportData = displayer.GetCleanExportData();

            DataExport.ExportToCsv(exportData.Tables[0], saveAsPath, false);
        }

        public void DisplayReport(ctrReportOptionsBase ctrl, ReportParametersInfo reportParametersInfo, bool online = false)
        {
            var displayer = ReportDisplayerFactory.Create(ctrl.ReportInfo.ViewEnum);
            // Registers a cancel callback that sets the displayer's Cancel flag. When
            // ProgressUpdates is null, no cancel hook is registered, and the progress calls below
            // do nothing.
            if(reportParametersInfo.ProgressUpdates != null)
            {
                reportParametersInfo.ProgressUpdates.AddCancelUpdate(new ProgressCanceled(delegate()
                {
                    displayer.Cancel = true;
                })); 
            }
            UpdateStatus(reportParametersInfo.ProgressUpdates, 0, ReportingWorkItem.REPORT_INITIALIZATION_STATUS);
            displayer.InitializeSpec(ctrl, true);
            UpdateStatus(reportParametersInfo.ProgressUpdates, 100, ReportingWorkItem.REPORT_INITIALIZATION_STATUS);
            // Loading reports no status of its own. The bar stays at 100 percent of the
            // initialization phase until the formatting phase resets it to 0.
            displayer.LoadReportData(reportParametersInfo, online);
            UpdateStatus(reportParametersInfo.ProgressUpdates, 0, ReportingWorkItem.REPORT_FORMAT_INITIALIZATION_STATUS);
            displayer.DisplayReport(reportParametersInfo.ProgressUpdates);
            UpdateStatus(reportParametersInfo.ProgressUpdates, 100, ReportingWorkItem.REPORT_FORMAT_INITIALIZATION_STATUS);
        }

        /// <summary>
        /// Does nothing when either the updates object or its UpdateStatus delegate is null, so
        /// callers may pass a null ProgressUpdates.
        /// </summary>
        private static void UpdateStatus(ProgressUpdates progressUpdates, int percentComplete, string statusDescription)
        {
            if (progressUpdates != null)
            {
                if(progressUpdates.UpdateStatus != null)
                {
                    progressUpdates.UpdateStatus(percentComplete, statusDescription);
                }
            }
        }

        /// <summary>
        /// The definition load runs on a background thread; the data fetch, whose progress dialog is
        /// modal, is sent back to the calling thread while the worker waits. The preview is shown
        /// in RunWorkerCompleted, which BackgroundWorker raises on the thread that started it, so
        /// this method must be called from the UI thread.
        /// </summary>
        public static void DisplayTransferTicket(Guid transferId)
        {
            // Created on the calling thread and filled in DoWork. RunWorkerCompleted then reads
            // its Document, which is only complete once DoWork has finished.
            var c1Report = new C1Report();
            // Captured before the worker starts, because reading Current inside DoWork would
            // return the worker thread's context, not the UI thread's.
            var uiContext = System.Threading.SynchronizationContext.Current;

            using (var worker = new BackgroundWorker())
            {
                worker.DoWork += (sender, args) =>
                {
                    var doc = new XmlDocument();
                
                    // Network-deployed (ClickOnce) installs read the definition from ReportDefs
                    // beside the executable. Otherwise the folder of the executing assembly's
                    // first module is used.
                    if (ApplicationDeployment.IsNetworkDeployed)
                    {
                        using (var reader = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + @"\ReportDefs\Transfer_Reports.xml"))
                        {
                            doc.Load(reader);
                        }
                    }
                    else
                    {
                        Module[] modules = Assembly.GetExecutingAssembly().GetModules();
                        string directoryPath = Path.GetDirectoryName(modules[0].FullyQualifiedName);
                        doc.Load(directoryPath + @"\ReportDefs\Transfer_Reports.xml");
                    }

                    c1Report.Load(doc, "rptTransferTicket");
                    // Limits the query to the single transfer id, given as a one-item list along
                    // with the names transferHeader and transferId.
                    var inClause = new InClause(
                        new List<string>(new[] { transferId.ToString() }),
                        "transferHeader",
                        "transferId");
                    // GetReportData opens a modal progress dialog, so that call runs on the UI
                    // thread, not the worker thread.
                    DataView transfers = null;
                    // Send blocks the worker until the delegate returns, so transfers is already
                    // assigned when the next line reads it.
                    uiContext.Send(state => transfers = GetReportData(View.TransferBrowserDetailReport, inClause), null);

                    c1Report.DataSource.Recordset = transfers;
                    if (transfers.Sort != string.Empty)
                    {
                        c1Report.Groups.Add(transfers.Sort, transfers.Sort, SortEnum.Ascending);
                        transfers.Sort = string.Empty;
                    }                                
                };
                // If DoWork threw, args.Error is set; the error is submitted and no preview
                // opens.
                worker.RunWorkerCompleted += (sender, args) =>
                {
                    if (args.Error != null)
                    {
                        Errors.Submit(args.Error, ErrorCode.Unexpected);
                        return;
                    }
                    var previewer = new C1PrintPreviewDialog
                                        {
                                            Document = c1Report.Document,
                                            Text = "Transfer Ticket"
                                        };

                    previewer.Show();
                };
                // Returns at once. The preview appears later, when RunWorkerCompleted runs on the
                // thread that called this method.
                worker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Synchronous counterpart of DisplayTransferTicket for rptPickTicket, read from the same
        /// definition file. Everything, including the modal fetch dialog, runs on the calling
        /// thread, and the company logo is added before the rows are bound.
        /// </summary>
        public static void DisplayPickTicket(Guid pickTicketId)
        {
            var c1Report = new C1Report();
            var doc = new XmlDocument();

            if (ApplicationDeployment.IsNetworkDeployed)
            {
                using (var reader = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + @"\ReportDefs\Transfer_Reports.xml"))
                {
                    doc.Load(reader);
                }
            }
            else
            {
                Module[] modules = Assembly.GetExecutingAssembly().GetModules();
                string directoryPath = Path.GetDirectoryName(modules[0].FullyQualifiedName);
                doc.Load(directoryPath + @"\ReportDefs\Transfer_Reports.xml");
            }

            c1Report.Load(doc, "rptPickTicket");
            // A new renderer is created only to reach AddLogo, which fills companyLogoCtl when the
            // layout has that field.
            var reportRenderer = new ReportRenderer();
            reportRenderer.AddLogo(c1Report);
            var inClause = new InClause(
                new List<string>(new[] { pickTicketId.ToString() }),
                "pickTicketHeaders",
                "pickTicketId");
            // If the job dialog is cancelled this view is empty, and the preview still opens.
            DataView pickTickets = GetReportData(View.PickTicketBrowserDetailReport, inClause);

            c1Report.DataSource.Recordset = pickTickets;
            if (pickTickets.Sort != string.Empty)
            {
                c1Report.Groups.Add(pickTickets.Sort, pickTickets.Sort, SortEnum.Ascending);
                pickTickets.Sort = string.Empty;
            }
            var previewer = new C1PrintPreviewDialog
            {
                Document = c1Report.Document,
                Text = "Pick Ticket"
            };

            // Shown modeless, so the method returns while the preview stays open.
            previewer.Show();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Wraps the first table of the fetched set in a view. The table is named after the view
        /// enum. If the job dialog was cancelled the set has no tables, and the view is empty.
        /// </summary>
        private static DataView GetReportData(View rptView, InClause addtlCriteria)
        {
            // Merge brings the fetched table's schema and rows into this empty table, which is
            // named after the view enum.
            var table = new DataTable(rptView.ToString());
            DataSet detailSrc = GetReportDataSet(rptView, new List<object> { addtlCriteria });
            if (detailSrc.Tables.Count > 0)
            {
                table.Merge(detailSrc.Tables[0]);
            }

            return new DataView(table);
        }

        /// <summary>
        /// Server-side reports take the path that allows a missing job id and post-processes the
        /// result. All other views use the plain job path.
        /// </summary>
        private static DataSet GetReportDataSet(View viewType, List<object> parameters)
        {
            if (ReportingEngine.IsServerSideReport(viewType))
            {
                return GetAsyncJobReportData(viewType, parameters);
            }

            return GetReportData(viewType, parameters);
        }

        /// <summary>
        /// Requests a job id, then waits in a modal AsyncJobProgressDialog. On OK it reads the
        /// result XML from the dialog's ResultPath. Any other dialog result returns an empty
        /// DataSet with no tables.
        /// </summary>
        private static DataSet GetReportData(View viewType, List<object> parameters)
        {
            var jobId = ReportingEngine.GetReportJobId(viewType, parameters, null, new Dictionary<string, object>());
            var dataSrc = new DataSet();
            using (AsyncJobProgressDialog diag = new AsyncJobProgressDialog(jobId, "", true))
            {
                if (diag.ShowDialog() == DialogResult.OK)
                {
                    dataSrc.ReadXml(diag.ResultPath);
                }
            }
            return dataSrc;
        }

        /// <summary>
        /// Here GetReportJobId may return null. In that case no dialog opens and an empty set is
        /// returned. On OK the XML is read, and the set returned by ReportingEngine.PostProcess for
        /// this view replaces it.
        /// </summary>
        private static DataSet GetAsyncJobReportData(View viewType, List<object> parameters)
        {
            Guid? jobId = ReportingEngine.GetReportJobId(viewType, parameters);
            var dataSrc = new DataSet();
            if (!jobId.HasValue)
            {
                return dataSrc;
            }
            using (AsyncJobProgressDialog diag = new AsyncJobProgressDialog(jobId.Value, "", true))
            {
                if (diag.ShowDialog() == DialogResult.OK)
                {
                    dataSrc.ReadXml(diag.ResultPath);
                    dataSrc = ReportingEngine.PostProcess(dataSrc, viewType);
                }
            }
            return dataSrc;
        }


        #endregion
    }

    /// <summary>
    /// Turns a report layout plus data into an on-screen print preview. DisplayReport handles full
    /// specifications, while CreateBasicReport and DisplaySimpleReport handle a named layout with a
    /// plain table. AddLogo is shared by all of these and by DisplayPickTicket.
    /// </summary>
    internal class ReportRenderer
    {

        #region Fields
        /// <summary>
        /// Name of a layout group whose header and footer are shown only when the user's sort added
        /// a visible grouping.
        /// </summary>
        private const string GroupName = "Grouping";
        /// <summary>
        /// A sort on either of these two columns never adds a user-sort group. Instead, each is
        /// added as a group whenever the data has that column.
        /// </summary>
        private const string DefaultSortColumn = "description";
        private const string DefaultBillingSort = "rateType";
        /// <summary>
        /// Sorting by either of these still adds a group, but the Grouping section's header and
        /// footer stay hidden.
        /// </summary>
        private const string ItemNumberSorterStr = "itemNumberSorter";
        private const string BarCodeStr = "barCode";
        /// <summary>
        /// Layout field made visible only when the data table has no rows.
        /// </summary>
        private const string NoDataAvailableFieldName = "NoDataAvailable";
        #endregion

        #region Private Fields

        private readonly C1ReportRepo _c1Repo = new C1ReportRepo();
        /// <summary>
        /// Each renderer owns its header builder, and the builder holds a C1ReportRepo separate
        /// from _c1Repo.
        /// </summary>
        private readonly ReportHeaderBuilder _headerBuilder = new ReportHeaderBuilder();
        #endregion

        #region Constructors, Destructors
        internal ReportRenderer()
        { }
        #endregion

        #region Properties
        /// <summary>
        /// When true at the end of DisplayReport, the preview is skipped and the flag is reset to
        /// false, so the renderer can be used again.
        /// </summary>
        public bool Cancel { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Loads reportName from container and builds the header with no view type, so the default
        /// rptHeaderInfo header subreport is used. It then binds the table and adds the logo, and
        /// returns without showing anything.
        /// </summary>
        public C1Report CreateBasicReport(string container, string reportName,
            string title, string subTitle, string datesDescription, DataTable table)
        {
            C1Report c1Report = _c1Repo.GetReport(container, reportName);
            _headerBuilder.BuildReportHeader(c1Report, datesDescription, title, subTitle, null);
            c1Report.DataSource.Recordset = table;

            AddLogo(c1Report);

            return c1Report;
        }

        /// <summary>
        /// Shows a modeless preview. Exceptions from Show are logged and not rethrown.
        /// </summary>
        public void PrintPreviewReport(C1Report report, string dialogText)
        {
            var ppd = new C1PrintPreviewDialog
                          {
                              Document = report.Document,
                              Text = dialogText
                          };
            try
            {
                ppd.Show();
            }
            catch (Exception ex)
            {
                Ioc.Resolve<ILog>().Error(ex);
            }
            
        }

        public void DisplaySimpleReport(string container, string reportName, 
            string title, string subTitle, string datesDescription, DataTable table, string dialogText)
        {
            C1Report c1Report = CreateBasicReport(container, reportName, title, subTitle, datesDescription, table);
            PrintPreviewReport(c1Report, dialogText);
        }

        /// <summary>
        /// The steps run in this order: bind the data, hook billing events, apply option
        /// visibility, build the header and logo, then grouping. Grouping covers the user sort
        /// group, Grouping section visibility, the default description and rateType groups,
        /// page-break footers, the no-data field and billing updates. Progress is closed before the
        /// preview is created.
        /// </summary>
        public void DisplayReport(ReportSpecification spec, DataView detailView, ProgressUpdates progressUpdates)
        {

            Ioc.Resolve<ILog>().Debug("Display report");
            spec.ReportLayout.DataSource.Recordset = detailView;

            ReportEventHandling(spec);

            // The type test is an exact match, so subclasses of ViewParameter are skipped. Each
            // matching option's Value must be a bool, and it sets the visibility of the layout
            // item named by its CriteriaField.
            foreach (object obj in spec.Options.GetValues(ReportParameterType.ReportOption))
            {
                if (obj.GetType() == typeof(ViewParameter))
                {
                    var viewParam = (ViewParameter)obj;
                    var showLog = (bool)viewParam.Value;
                    string ctl = viewParam.CriteriaField;

                    C1ReportUtility.SetReportItemVisibility(spec.ReportLayout, ctl, showLog);
                }
            }

            // Only the first sort option is used.
            List<object> sortParams = spec.Options.GetValues(ReportParameterType.SortOption);

            _headerBuilder.BuildReportHeader(spec);
            AddLogo(spec.ReportLayout);

            bool showGroupHeaderFooter = false;
            if (sortParams.Count > 0)
            {
                var sortParam = (ViewParameter)(sortParams[0]);

                // The value is split on '|' first, then on '.' if that gave one piece, and the
                // second piece is used when there are two or more. For example, "tools|barCode"
                // and "tools.barCode" both give "barCode", while "barCode" alone stays as it is.
                string[] sortField = sortParam.Value.ToString().Split('|');
                if (sortField.Length == 1)
                    sortField = sortParam.Value.ToString().Split('.');
                string sortFieldName = sortField.Length == 1 ? sortField[0] : sortField[1];

                // Any other field becomes an ascending group named after itself. For example,
                // "status" adds group "status" and shows the Grouping header and footer. "barCode"
                // adds its group but keeps them hidden.
                if (sortFieldName != DefaultSortColumn && sortFieldName != DefaultBillingSort)
                {
                    spec.ReportLayout.Groups.Add(sortFieldName, sortFieldName, SortEnum.Ascending);
                    showGroupHeaderFooter = (sortFieldName != ItemNumberSorterStr && sortFieldName != BarCodeStr);
                }
            }

            // Only layouts that define a group named Grouping are affected. With no sort option,
            // its header and footer are hidden.
            if (spec.ReportLayout.Groups.Contains(GroupName))
            {
                spec.ReportLayout.Groups[GroupName].SectionHeader.Visible = showGroupHeaderFooter;
                spec.ReportLayout.Groups[GroupName].SectionFooter.Visible = showGroupHeaderFooter;
            }

            // The Contains check avoids adding a second description group when the layout or the
            // user sort already has one. These default groups are added after any user sort group.
            if (detailView.Table.Columns.Contains(DefaultSortColumn) &&
                !spec.ReportLayout.Groups.Contains(DefaultSortColumn))
            {
                spec.ReportLayout.Groups.Add(DefaultSortColumn, DefaultSortColumn, SortEnum.Ascending);
            }

            if (detailView.Table.Columns.Contains(DefaultBillingSort) &&
                !spec.ReportLayout.Groups.Contains(DefaultBillingSort))
            {
                spec.ReportLayout.Groups.Add(DefaultBillingSort, DefaultBillingSort, SortEnum.Ascending);
            }

            // Page breaks are applied after all groups have been added, so the groups added above
            // can also be matched.
            ReportGroupsUtility.UpdateGroups(spec.ReportLayout.Groups, spec.Options);
            UpdateFields(spec.ReportLayout.Fields, detailView);
            BillingReportsUtility.UpdatesForBillingReport(spec.View, spec.ReportLayout);

            // The progress UI is closed before the preview, even when Cancel then skips the
            // preview.
            if (progressUpdates != null && progressUpdates.CloseProgress != null)
            {
                progressUpdates.CloseProgress();
            }

            var ppd = new C1PrintPreviewDialog
            {
                Document = spec.ReportLayout.Document,
                Text = spec.Options.ReportInfo.Title
            };

            // Checked only after all the layout work, so a cancelled run still does that work but
            // shows nothing.
            if (Cancel)
            {
                Cancel = false;//reset
                return;
            }

            try
            {
                ppd.Show();
            }
            catch(Exception ex)
            {
                Ioc.Resolve<ILog>().Error(ex);
            }
        }

        /// <summary>
        /// True only for billing views that BillingReportInfo marks as detail reports.
        /// </summary>
        private static bool IsDetailBillingReport(View viewType)
        {
            return EnumUtil.IsBillingReport(viewType) && BillingReportInfo.IsDetailReport(viewType);
        }

        private static void ReportEventHandling(ReportSpecification spec)
        {
            if (IsDetailBillingReport(spec.View))
            {
                // The handler is constructed only for its side effect. Its constructor subscribes
                // to the layout's StartSection event, and that delegate keeps the handler
                // reachable for as long as the layout is.
                new BillingDetailReportEventHandler(spec.ReportLayout, spec);
            }
        }

        /// <summary>
        /// NoDataAvailable becomes visible when the underlying table has zero rows. This counts the
        /// table's rows, not the rows the view shows after filtering.
        /// </summary>
        private static void UpdateFields(FieldCollection reportFields, DataView reportDataView)
        {
            if (reportFields.Contains(NoDataAvailableFieldName))
            {
                if(reportDataView.Table.Rows.Count == 0)
                {
                    reportFields[NoDataAvailableFieldName].Visible = true;
                }
                else
                {
                    reportFields[NoDataAvailableFieldName].Visible = false;
                }
            }
        }

        public void AddLogo(C1Report report)
        {
            _headerBuilder.AddLogo(report);
        }
        #endregion

        #region Nested type: ReportHeaderBuilder

        /// <summary>
        /// Fills a layout's rptHeader subreport field with a header bound to the current
        /// stockpoint's header info and sized to match the layout. It also sets the logo picture on
        /// layouts that carry companyLogoCtl directly.
        /// </summary>
        private class ReportHeaderBuilder
        {
            /// <summary>
            /// Left offsets used when a logo is present: 2160 for the name and address lines, and
            /// 4360 for title and subtitle in portrait. Without a logo, the offset is 0.
            /// </summary>
            private const double IndentWithLogo = 2160;
            private const double TitleIndentWithLogo = 4360;
            private const double LeftIndex = 0;

            private const string RptHeader = "rptHeader";
            private const string CompanyLogoCtl = "companyLogoCtl";
            private const string CompanyNameCtl = "companyNameCtl";
            private const string OrgNameCtl = "orgName";
            private const string OrgAddressCtl = "orgAddress";
            private const string Address1Ctl = "address1Ctl";
            private const string Address2Ctl = "address2Ctl";
            private const string Address3Ctl = "address3Ctl";
            private const string Address4Ctl = "address4Ctl";
            private const string TitleCtl = "titleCtl";
            private const string SubTitleCtl = "subTitleCtl";
            private const string DatesCtl = "datesCtl";

            private const string ReportHeaderXmlFileName = "Common_Sub_Reports.xml";
            private const string ReportHeaderSubReportName = "rptHeaderInfo";
            private const string ReportHeaderPortraitSubReportName = "rptHeaderInfoPortrait";

            public void BuildReportHeader(ReportSpecification spec)
            {
                // Collapses each double space once and tightens " ," to ",". For example,
                // "Stockpoint:  Main , Active" becomes "Stockpoint: Main, Active".
                string subtitle = spec.CriteriaList.ToString().Replace("  ", " ").Replace(" ,", ",");
                BuildReportHeader(spec.ReportLayout, spec.ReportDates.ToString(), 
                    spec.Options.ReportInfo.Title, subtitle, spec.View);
            }

            /// <summary>
            /// Returns unchanged when the layout has no rptHeader field. Otherwise it picks the
            /// header subreport by view and writes the current date and time into table row 0, so
            /// header info must have at least one row. It then copies orientation, paper size and
            /// width from the layout, centres the title and subtitle, lays out for a logo or none,
            /// and sets the texts.
            /// </summary>
            public void BuildReportHeader(C1Report reportLayout, string reportDates, string title, string subtitle, View? viewType)
            {
                //no header displayed
                if (!reportLayout.Fields.Contains(RptHeader))
                {
                    return;
                }
                object companyLogo = DBNull.Value;
                C1Report rptHeaderSubReport = GetReportHeader(viewType);

                DataView rptHeaderInfo = ReportUtil.GetReportHeaderInfo(TWUser.Instance.CurrentStockpointId);
                rptHeaderInfo.Table.Rows[0]["reportDateTime"] =
                    DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
                rptHeaderSubReport.DataSource.Recordset = rptHeaderInfo;

                rptHeaderSubReport.Fields[CompanyLogoCtl].PictureScale = PictureScaleEnum.Scale;
                rptHeaderSubReport.Layout.Orientation = reportLayout.Layout.Orientation;
                rptHeaderSubReport.Layout.PaperSize = reportLayout.Layout.PaperSize;
                rptHeaderSubReport.Layout.Width = reportLayout.Layout.Width;
                // centerX is half the printable width. For example, a page width of 12240 with 720
                // margins on each side gives 5400, and a 3000-wide title is then placed at 3900.
                double centerX = (reportLayout.Layout.PageSize.Width - (reportLayout.Layout.MarginLeft + reportLayout.Layout.MarginRight))/2;
                rptHeaderSubReport.Fields[TitleCtl].Left = (centerX - (rptHeaderSubReport.Fields[TitleCtl].Width/2));
                rptHeaderSubReport.Fields[SubTitleCtl].Left = (centerX - (rptHeaderSubReport.Fields[SubTitleCtl].Width/2));
                companyLogo = rptHeaderInfo[0]["companyLogo"];

                if (companyLogo.Equals(DBNull.Value) == false)
                {
                    rptHeaderSubReport.Fields[CompanyLogoCtl].Visible = true;
                    rptHeaderSubReport.Fields[CompanyNameCtl].Left = IndentWithLogo;
                    rptHeaderSubReport.Fields[Address1Ctl].Left = IndentWithLogo;
                    rptHeaderSubReport.Fields[Address2Ctl].Left = IndentWithLogo;
                    rptHeaderSubReport.Fields[Address3Ctl].Left = IndentWithLogo;
                    rptHeaderSubReport.Fields[Address4Ctl].Left = IndentWithLogo;

                    // In portrait, a logo moves the title and subtitle to a fixed offset that
                    // replaces the centred position. In landscape they stay centred.
                    if (reportLayout.Layout.Orientation == OrientationEnum.Portrait)
                    {
                        rptHeaderSubReport.Fields[TitleCtl].Left = TitleIndentWithLogo;
                        rptHeaderSubReport.Fields[SubTitleCtl].Left = TitleIndentWithLogo;
                    }
                }
                else
                {
                    rptHeaderSubReport.Fields[CompanyNameCtl].Left = LeftIndex;
                    rptHeaderSubReport.Fields[Address1Ctl].Left = LeftIndex;
                    rptHeaderSubReport.Fields[Address2Ctl].Left = LeftIndex;
                    rptHeaderSubReport.Fields[Address3Ctl].Left = LeftIndex;
                    rptHeaderSubReport.Fields[Address4Ctl].Left = LeftIndex;
                    rptHeaderSubReport.Fields[CompanyLogoCtl].Visible = false;
                }


                rptHeaderSubReport.Fields[TitleCtl].Value = title;
                // The subtitle and dates go through Util.ProperName, while the title is used as
                // given.
                rptHeaderSubReport.Fields[SubTitleCtl].Value = Util.ProperName(subtitle);
                rptHeaderSubReport.Fields[DatesCtl].Value = Util.ProperName(reportDates);

                reportLayout.Fields[RptHeader].Subreport = rptHeaderSubReport;
            }

            /// <summary>
            /// Acts only on layouts with a companyLogoCtl field, which stays visible with its
            /// picture cleared first. The picture is set from the stockpoint's companyLogo bytes
            /// when they are non-null and non-empty. When companyLogo is DBNull, two named layouts
            /// shift fields: rptCountTicket moves org name and address to left 35, and
            /// rpt_WorkOrders_Print moves six address fields up by 510.
            /// </summary>
            public void AddLogo(C1Report reportLayout)
            {
                if (!reportLayout.Fields.Contains(CompanyLogoCtl))
                {
                    return;
                }

                byte[] logo;
                DataView rptHeaderInfo = ReportUtil.GetReportHeaderInfo(TWUser.Instance.CurrentStockpointId);
                reportLayout.Fields[CompanyLogoCtl].PictureScale = PictureScaleEnum.Scale;
                reportLayout.Fields[CompanyLogoCtl].Visible = true;
                reportLayout.Fields[CompanyLogoCtl].Picture = null;

                // DBNull.Value is a singleton, so this reference comparison detects a database
                // null.
                if (rptHeaderInfo[0]["companyLogo"] != DBNull.Value)
                {
                    logo = (byte[])(rptHeaderInfo[0]["companyLogo"]);

                    if (logo != null && logo.Length > 0)
                    {
                        // The MemoryStream is left open, since a GDI+ Bitmap needs its source
                        // stream for the image's lifetime.
                        var imgDisplay =
                            new Bitmap(new MemoryStream(logo));

                        reportLayout.Fields[CompanyLogoCtl].Picture = imgDisplay;
                    }
                }
                else
                {
                    // ReportDefinition is searched as text, so any definition that contains these
                    // names matches.
                    if (reportLayout.ReportDefinition.Contains("rptCountTicket"))
                    {
                        reportLayout.Fields[OrgNameCtl].Left = 35;
                        reportLayout.Fields[OrgAddressCtl].Left = 35;
                    }
                    if (reportLayout.ReportDefinition.Contains("rpt_WorkOrders_Print"))
                    {
                        reportLayout.Fields["createdAtStockpointCtl"].Top = reportLayout.Fields["createdAtStockpointCtl"].Top - 510;
                        reportLayout.Fields["addressCtl"].Top = reportLayout.Fields["addressCtl"].Top - 510;
                        reportLayout.Fields["address2Ctl"].Top = reportLayout.Fields["address2Ctl"].Top - 510;
                        reportLayout.Fields["cityCtl"].Top = reportLayout.Fields["cityCtl"].Top - 510;
                        reportLayout.Fields["stateCtl"].Top = reportLayout.Fields["stateCtl"].Top - 510;
                        reportLayout.Fields["zipCtl"].Top = reportLayout.Fields["zipCtl"].Top - 510;
                    }
                }
            }

            /// <summary>
            /// Billing views use BillingReportsUtility's header, and portrait views use
            /// rptHeaderInfoPortrait. Anything else, including a null view, uses rptHeaderInfo.
            /// Both of the last two come from Common_Sub_Reports.xml.
            /// </summary>
            private C1Report GetReportHeader(View? viewType)
            {
                if (viewType.HasValue && EnumUtil.IsBillingReport(viewType.Value))
                {
                    return BillingReportsUtility.GetReportHeader(viewType.Value);
                }
                else if (viewType.HasValue && EnumUtil.IsPortraitReport(viewType.Value))
                {
                    return _c1Repo.GetReport(ReportHeaderXmlFileName, ReportHeaderPortraitSubReportName);
                }
                return _c1Repo.GetReport(ReportHeaderXmlFileName, ReportHeaderSubReportName);
            }

            private readonly C1ReportRepo _c1Repo = new C1ReportRepo();
        }

        #endregion

        #region Nested Type: BillingDetailReportEventHandler

        /// <summary>
        /// Runs on StartSection while a billing detail report renders. It resizes the detail
        /// section and changes which prefixed fields show, so each detail row renders as either an
        /// item row or a credit/charge total line.
        /// </summary>
        private class BillingDetailReportEventHandler
        {
            #region Private Fields

            /// <summary>
            /// Reassigned from the layout at each Detail section start. The index properties below
            /// read it, so they are only valid after a Detail event.
            /// </summary>
            private Section _detail;
            private Section _header;
            private readonly ReportSpecification _spec;

            /// <summary>
            /// Cached index of total_entryType1 in the detail fields, looked up on first use. A
            /// value of -1 means it has not been looked up yet.
            /// </summary>
            private int _totalEntryTypeIndex = -1;
            private int TotalEntryTypeIndex
            {
                get
                {
                    if(_totalEntryTypeIndex == -1)
                    {
                        _totalEntryTypeIndex = _detail.Fields["total_entryType1"].Index;
                    }
                    return _totalEntryTypeIndex;
                }
            }

            /// <summary>
            /// Cached index of total_label1, set the same lazy way as the entry-type index.
            /// </summary>
            private int _totalLabelIndex = -1;
            private int TotalLabelIndex
            {
                get
                {
                    if(_totalLabelIndex == -1)
                    {
                        _totalLabelIndex = _detail.Fields["total_label1"].Index;
                    }
                    return _totalLabelIndex;
                }
            }
            #endregion

            #region Static Fields and Constants

            /// <summary>
            /// Detail heights: 375 for total lines, 1470 for item rows of detail billing views, and
            /// 1170 for other item rows.
            /// </summary>
            private const int TotalSectionHeight = 375;
            private const int OtherSectionHeight = 1170;
            private const int OtherItemSectionHeight = 1470;
            private const string TotalFieldPrefix = "total_";
            private const string HourFieldPrefix = "hour_";
            private const string UsageFieldPrefix = "usage_";
            private const string HourRateType2= "hour_rateType2";
            #endregion

            #region Constructors and Destructors

            /// <summary>
            /// Subscribes StartSection on the given report. The spec supplies the layout sections
            /// and the view when each event fires.
            /// </summary>
            public BillingDetailReportEventHandler(
                C1Report c1Report,
                ReportSpecification spec)
            {
                _spec = spec;
                c1Report.StartSection += StartSection;
            }

            #endregion

            #region Private Methods

            private static bool IsDetailBillingReport(View viewType)
            {
                return EnumUtil.IsBillingReport(viewType) && BillingReportInfo.IsDetailReport(viewType);
            }

            #endregion

            #region Event Handlers

            /// <summary>
            /// A detail row is a total line when hour_rateType2 exists with a non-null value that
            /// trims to empty. For example, a value of "  " gives height 375 and the label "Total
            /// Credit:" if total_entryType1 contains "credit" in any case, otherwise "Total
            /// Charge:". A value of "Standard", or a missing field, gives an item row.
            /// </summary>
            public void StartSection(object sender, ReportEventArgs e)
            {
                bool isSummarySection = false;
                bool isTotalStart;
                if (e.Section == SectionTypeEnum.Detail)
                {
                    _detail = _spec.ReportLayout.Sections[SectionTypeEnum.Detail];
                    if (_detail.Fields.Contains(HourRateType2) && _detail.Fields[HourRateType2].Value != null)
                    {
                        isSummarySection = _detail.Fields[HourRateType2].Value.ToString().Trim().Equals(string.Empty);
                    }
                    isTotalStart = !isSummarySection;
                    if (isSummarySection)
                    {
                        _detail.Height = TotalSectionHeight;
                        if (_detail.Fields[TotalEntryTypeIndex].Value.ToString().ToLower().IndexOf("credit") >= 0)
                        {
                            _detail.Fields[TotalLabelIndex].Text = "Total Credit:";
                        }
                        else
                        {
                            _detail.Fields[TotalLabelIndex].Text = "Total Charge:";
                        }
                    }
                    else
                    {
                        if (IsDetailBillingReport(_spec.View))
                            _detail.Height = OtherItemSectionHeight;
                        else
                            _detail.Height = OtherSectionHeight;
                    }

                    // In detail rows, hour_ and usage_ fields show on item rows, and total_ fields
                    // show only on total lines.
                    foreach (Field f in _detail.Fields)
                    {
                        if (f.Name.StartsWith(HourFieldPrefix))
                        {
                            f.Visible = !isSummarySection;
                        }
                        if (f.Name.StartsWith(TotalFieldPrefix))
                        {
                            f.Visible = isSummarySection;
                        }
                        if (f.Name.StartsWith(UsageFieldPrefix))
                        {
                            f.Visible = isTotalStart;
                        }
                    }
                }
                else if (e.Section == SectionTypeEnum.GroupHeader3)
                {
                    _header = _spec.ReportLayout.Sections[SectionTypeEnum.GroupHeader3];
                    if (_header.Fields.Contains("hour_rateType"))
                    {
                        isTotalStart = (_header.Fields["total_entryType"].Value.ToString() ==
                                        BillingEntryType.MiscCharge.ToString());

                        foreach (Field f in _header.Fields)
                        {
                            if (f.Name.StartsWith(HourFieldPrefix))
                            {
                                f.Visible = !isTotalStart;
                            }
                            if (f.Name.StartsWith(UsageFieldPrefix))
                            {
                                f.Visible = isTotalStart;
                            }
                        }
                    }
                }
            }

            #endregion
        }

        #endregion

        #region Nested Type: ReportGroupsUtility

        private static class ReportGroupsUtility
        {
            #region Private Methods

            /// <summary>
            /// Each layout group whose name matches a page-break entry, ignoring case, gets a
            /// footer break after the group when that entry's option is checked, and none
            /// otherwise. The first match wins. For example, group "costcenter" with
            /// CostCenterPageBreak checked gets ForcePageBreakEnum.After. Groups with no entry keep
            /// their existing setting.
            /// </summary>
            internal static void UpdateGroups(GroupCollection reportGroups, ctrReportOptionsBase options)
            {
                var reportPageBreakInfoList = ReportPageBreakInfoListFactory.ReportPageBreakInfoListInstance;
                foreach (Group reportGroup in reportGroups)
                {
                    foreach (ReportPageBreakInfo reportPageBreakInfo in reportPageBreakInfoList)
                    {
                        if (reportGroup.Name.ToLower() == reportPageBreakInfo.ReportGroupName.ToLower())
                        {
                            if (IsViewParameterCheckedOption(reportPageBreakInfo.ReportOptionName,
                                ReportParameterType.ReportOption, options))
                            {
                                reportGroup.SectionFooter.ForcePageBreak = ForcePageBreakEnum.After;
                            }
                            else
                            {
                                reportGroup.SectionFooter.ForcePageBreak = ForcePageBreakEnum.None;
                            }
                            break;
                        }
                    }
                }
            }

            /// <summary>
            /// Finds the first ViewParameter whose CriteriaField compares equal to optionName under
            /// string.CompareTo, which is culture-sensitive, and returns its value if that value is
            /// a bool. A non-bool value, or no match at all, gives false.
            /// </summary>
            private static bool IsViewParameterCheckedOption(string optionName, ReportParameterType paramOptionType, ctrReportOptionsBase options)
            {
                List<object> optionList = options.GetValues(paramOptionType);
                foreach (object option in optionList)
                {
                    var viewParameter = option as ViewParameter;
                    if (viewParameter == null)
                        continue;

                    if (viewParameter.CriteriaField.CompareTo(optionName) == 0)
                    {
                        if (!(viewParameter.Value is bool))
                            return false;
                        return (bool)viewParameter.Value;
                    }
                }
                return false;
            }
            
            #endregion
        }

        #endregion
    }
}
