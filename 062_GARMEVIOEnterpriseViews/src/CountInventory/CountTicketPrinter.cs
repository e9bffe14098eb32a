/*
 * Builds the count ticket report and opens it in a print preview. The report's main recordset
 * holds the tickets for the given ids, and its lines subreport holds their lines. Both come from
 * one service call, and they are set before the logo is added and the preview opens.
 */
using System;
using System.Collections.Generic;

using GARMEVIO.Enterprise.Business.CountInventory;
using GARMEVIO.Enterprise.Views.Reporting;

using C1.C1Report;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views;
using GARMEVIO.Enterprise.Models.Reporting;

namespace GARMEVIO.Enterprise.Views.CountInventory
{
    public class CountTicketPrinter
    {
        public void Print(IList<Guid> ticketIds)
        {
            var renderer = new ReportRenderer(); 
            var report = renderer.CreateBasicReport("Count_Reports.xml", "rptCountTicket", "Count Ticket", string.Empty, string.Empty, null);
            SetData(report, ticketIds);
            var logoRenderer = new ReportRenderer();
            logoRenderer.AddLogo(report);
            renderer.PrintPreviewReport(report,"Count Ticket");
        }

        private void SetData(C1Report report, IList<Guid> ticketIds)
        {
            var reportData = new CountTicketService().GetCountTicketReportData(ticketIds);
            report.DataSource.Recordset = reportData.Tickets;
            // The subreport field is looked up by name, so it must match the field in the report
            // definition.
            var subrpt = report.Fields["rptCountTicket_Lines"].Subreport;
            subrpt.DataSource.Recordset = reportData.Lines;
        }
    }
}
