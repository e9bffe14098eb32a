/*
 * Builds a print preview of one work order from a stored report layout. Print loads the layout and
 * adds the logo. It binds the work order's main data table to both the main report and its tasks
 * subreport. It fills the parts subreport, and the three task subreports nested inside the tasks
 * subreport, with their own query results, then opens a non-modal preview dialog.
 */
using System;
using System.Data;
using C1.C1Report;
using C1.Win.C1Preview;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Service;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Enterprise.Views.Reporting
{
    public class WorkOrderPrinter
    {
    #region -- constants --

        /// <summary>
        /// These are field names in the report layout whose Subreport is bound in Print; the three
        /// task names are looked up inside the tasks subreport, not the main report.
        /// </summary>
        public const string Subreport_Tasks            = "Subreport_Tasks";
        public const string Subreport_TasksCalibration = "Subreport_TasksCalibration";
        public const string Subreport_TasksInspection  = "Subreport_TasksInspection";
        public const string Subreport_TasksService     = "Subreport_TasksService";
        public const string Subreport_PartsRequired    = "Subreport_PartsRequired";

    #endregion

    #region -- methods --

        public void Print(Guid workOrderId)
        {
            WorkOrderPrintView workOrder    = new WorkOrderPrintView();
            C1.C1Report.C1Report  rpt       = new C1ReportRepo().GetReport("service_reports.xml", "rpt_WorkOrders_Print");
            ReportRenderer        render    = new ReportRenderer();
            render.AddLogo(rpt);
            DataTable printData = workOrder.WorkOrdersPrintData(workOrderId);
            rpt.DataSource.Recordset = printData;
            rpt.Fields[Subreport_PartsRequired].Subreport.DataSource.Recordset = workOrder.PartsRequiredData(workOrderId);
            C1.C1Report.C1Report  subRpt = rpt.Fields[Subreport_Tasks].Subreport;
            // The tasks subreport is bound to the same table as the main report, not to a separate
            // query.
            subRpt.DataSource.Recordset = printData;
            subRpt.Fields[Subreport_TasksCalibration].Subreport.DataSource.Recordset = workOrder.TasksCalibration(workOrderId);
            subRpt.Fields[Subreport_TasksInspection].Subreport.DataSource.Recordset  = workOrder.TasksInspection(workOrderId);
            subRpt.Fields[Subreport_TasksService].Subreport.DataSource.Recordset     = workOrder.TasksService(workOrderId);

            C1.Win.C1Preview.C1PrintPreviewDialog preview = new C1.Win.C1Preview.C1PrintPreviewDialog();
            preview.Document = rpt.Document;
            preview.Text     = "WorkOrder Print";
            // Only Show is guarded here: an exception from it is logged and swallowed, while
            // exceptions thrown while loading or binding above reach the caller.
            try
            {
                preview.Show();
            }
            catch(Exception ex)
            {
                Ioc.Resolve<ILog>().Error(ex);
            }
        }

    #endregion
    }
}
