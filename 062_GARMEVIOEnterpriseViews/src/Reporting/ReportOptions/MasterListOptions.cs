/*
 * Provides the option panel for master-list reports and turns its control states into report
 * parameters and a report layout. Init binds the category, manufacturer, sort and group-by combo
 * boxes to their data providers and fills them, so it must run before GetValues or ReloadLists.
 * GetValues groups the selections by parameter type. GetSelectedReport builds a layout name from
 * the detail, barcode and image check boxes and loads that layout.
 */
using C1.C1Report;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Views.Reporting.ParameterControls;
using GARMEVIO.Enterprise.Views.Reporting.ParamDataProviders;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Models.Reporting;

namespace GARMEVIO.Enterprise.Views.Reporting.ReportOptions
{
    public partial class MasterListOptions : ctrReportOptionsBase
    {
        /// <summary>
        /// Set by Init and passed to the sort-option and alternate-report providers so they list
        /// entries for this report.
        /// </summary>
        Guid _reportId = Guid.Empty;

        public MasterListOptions()
        {
            InitializeComponent();
            new TabOrderManager(this).SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);
        }

        public override void Init(Guid reportId)
        {
            this._reportId = reportId;

            cboCategory.DataProvider = new MasterCategories();
            cboManufacturer.DataProvider = new Manufacturers();
            cboSortBy.DataProvider = new SortOptions() { ReportId = _reportId };
            cboGroupBy.DataProvider = new AlternateReports() { ReportId = _reportId };

            cboCategory.Populate();
            cboManufacturer.Populate();
            cboSortBy.Populate();
            cboGroupBy.Populate();

            // The binding makes chkImages enabled exactly while chkDetail is checked, which
            // GetSelectedReport relies on.
            chkImages.DataBindings.Add("Enabled", chkDetail, "Checked");
        }

        public override void Init(Reportable report)
        {
            this.Init(report.ReportId);
        }

        /// <summary>
        /// Runs this class's Init before the base Init.
        /// </summary>
        public override void Init(Reportable report, bool showAllControls)
        {
            this.Init(report.ReportId);
            base.Init(report, showAllControls);
        }

        public override List<object> GetValues(ReportParameterType type)
        {
            List<object> retVal = new List<object>();

            switch (type)
            {
                // Category and manufacturer are added only when chosen. The images flag is always
                // added, using its Checked value even while the box is disabled.
                case ReportParameterType.Criteria:
                    if (cboCategory.HasValue())
                    {
                        retVal.AddRange(cboCategory.GetValues());
                    }

                    if (cboManufacturer.HasValue())
                    {
                        retVal.AddRange(cboManufacturer.GetValues());
                    }
                    retVal.Add(new ViewParameter(string.Empty, "images", chkImages.Checked));
                    break;
                case ReportParameterType.ReportOption:
                    retVal.Add(new ViewParameter(string.Empty, "barcode", chkBarcodes.Checked));
                    retVal.Add(new ViewParameter(string.Empty, "images", chkImages.Checked));
                    break;
                // Adds the first group-by value when an entry past index 0 is chosen or detail is
                // checked.
                case ReportParameterType.SwitchReport:
                    //Check whether master detail report is selected from the Group By combo box.
                    if (cboGroupBy.SelectedIndex > 0 || chkDetail.Checked)
                    {
                        retVal.Add(getSelectedReportName());
                    }
                    break;
                case ReportParameterType.SortOption:
                    if (cboSortBy.HasValue())
                    {
                        retVal.AddRange(cboSortBy.GetValues());
                    }
                    break;
                // Combines Criteria, ReportOption and SwitchReport; SortOption is not included.
                case ReportParameterType.All:
                    retVal.AddRange(GetValues(ReportParameterType.Criteria));
                    retVal.AddRange(GetValues(ReportParameterType.ReportOption));
                    retVal.AddRange(GetValues(ReportParameterType.SwitchReport));
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Walks the control tree depth first. A null listType resets every provider's list;
        /// otherwise only lists of that type are reset before the control repopulates.
        /// </summary>
        public override void ReloadLists(ListType? listType, Control.ControlCollection controls)
        {
            foreach (Control ctrl in controls)
            {
                if (ctrl is IParameterControl)
                {
                    if (((IParameterControl)ctrl).DataProvider != null)
                    {
                        IListItem item = ((IParameterControl)ctrl).DataProvider.ListItem;

                        if (item != null && (listType == null || item.ListType == listType))
                        {
                            item.ResetList();
                            ((IParameterControl)ctrl).Populate();
                        }
                    }
                }

                ReloadLists(listType, ctrl.Controls);
            }
        }

        public override C1Report GetSelectedReport()
        {
            bool noHierarchy = !chkDetail.Checked;
            // Example: with detail off, barcodes on and images disabled, the name is
            // rptMasterList_No_GB_w_barcodes. With detail, barcodes and images all on, it is
            // rptMasterList_NO_GB_W_detail_barcodes_images.
            string rptName = noHierarchy ? "rptMasterList_No_GB" : "rptMasterList_NO_GB_W_detail";

            // This braceless if governs only the next statement.
            if (chkBarcodes.Checked)

                rptName += noHierarchy ? "_w_barcodes" : "_barcodes";

            if (chkImages.Enabled && chkImages.Checked)
            {
                rptName += "_images";
            }

            return new C1ReportRepo().GetReport("Tool_Reports.xml", rptName);
        }

        private ViewParameter getSelectedReportName()
        {
            // Returns the first group-by value, cast to ViewParameter.
            return (ViewParameter)cboGroupBy.GetValues()[0];
        }
    }
}
