/*
 * Shows the inventory reconciliation report: unless cancelled, it binds the main layout to the
 * Stockpoints table and its detail subreport to the Entities table of the loaded data. It then
 * renders through ReportRenderer over the Stockpoints rows. Export data comes unchanged from the
 * generic displayer.
 */
using System.Data;
using C1.C1Report;
using GARMEVIO.Enterprise.Share;

namespace GARMEVIO.Enterprise.Views.Reporting.ReportDisplayers
{
    internal class InventoryReconciliationReportDisplayer : GenericReportDisplayer
    {
        public override void DisplayReport(ProgressUpdates progressUpdates)
        {
            if (Cancel)
            {
                return;
            }

            C1Report rpt = _spec.ReportLayout;
            C1Report rptSub = rpt.Fields["rptInventoryReconciliation_detail"].Subreport;

            rpt.DataSource.Recordset = _data.Tables["Stockpoints"];
            rptSub.DataSource.Recordset = _data.Tables["Entities"];

            var renderer = new ReportRenderer();
            renderer.DisplayReport(_spec, _data.Tables["Stockpoints"].DefaultView, progressUpdates);
        }

        public override DataSet GetCleanExportData()
        {
            return base.GetCleanExportData();
        }
    }
}
