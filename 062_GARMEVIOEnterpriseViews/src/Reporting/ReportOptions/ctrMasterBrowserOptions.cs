/*
 * Options for the master list report. The style radio buttons and two check boxes pick a report
 * definition from Tool_Reports.xml by building its name, and the check boxes are also passed on as
 * view parameters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.C1Report;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Models.Reporting;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.Reporting.ReportOptions
{
    public partial class ctrMasterBrowserOptions : ctrReportOptionsBase
    {
        public ctrMasterBrowserOptions()
        {
            InitializeComponent();
            new TabOrderManager(this).SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);
        }

        public override C1Report GetSelectedReport()
        {
            // The name is built from suffixes. Detail with both boxes gives
            // rptMasterList_NO_GB_W_detail_barcodes_images, and Summary with barcodes gives
            // rptMasterList_No_GB_w_barcodes.
            string report = rdoSummary.Checked ? "rptMasterList_No_GB" : "rptMasterList_NO_GB_W_detail";

            if (chkBarcode.Checked)
            {
                report += rdoSummary.Checked ? "_w_barcodes" : "_barcodes";
            }

            if (chkImages.Enabled && chkImages.Checked)
            {
                report += "_images";
            }
            return new C1ReportRepo().GetReport("Tool_Reports.xml", report);
        }

        public override List<object> GetValues(ReportParameterType type)
        {
            List<object> list = new List<object>();
            
                // The same two parameters are returned whatever type is asked for.
                list.Add(new ViewParameter(string.Empty, "barcode", chkBarcode.Checked));
                list.Add(new ViewParameter(string.Empty, "images", chkImages.Checked));
            
            return list;
        }

        public override void ReloadLists(ListType? listType, ControlCollection controls)
        {
            //not used
        }

        private void rdoSummary_CheckedChanged(object sender, EventArgs e)
        {
            // Images are allowed only for Detail, and GetSelectedReport ignores the box while it
            // is disabled.
            chkImages.Enabled = !rdoSummary.Checked;
        }
    }
}
