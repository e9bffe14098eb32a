using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1Preview;
using GARMEVIO.Enterprise.Views.PickTickets;
using GARMEVIO.Jobs.Contracts;
using GARMEVIO.Pick.Contracts;
using Xunit;

namespace Views.Tests
{
    [Collection("Cloud")]
    public class ReportingTests
    {
        [Fact]
        public void PrintedPickTicketPreviewsTheRowsOfItsReportJob()
        {
            using (var session = new CloudSession("00_75"))
            using (var result = new HttpListener())
            {
                session.Cloud.Store.Put(new PickTicketFullStatus { StatusId = PickTicketStatus.ReadyToPick, Name = "Ready To Pick", ParentId = 1, ParentName = "Open" });
                var ticket = new HeaderDto { Id = Guid.NewGuid(), OrgId = session.User.OrgId, Number = 12, FromId = session.Yard.Id, ToId = session.User.Id, StatusId = (byte)PickTicketStatus.ReadyToPick, CreatedById = session.User.Id, CreatedOn = DateTime.Now };
                session.Cloud.Answer("PickTicketsService/GetHeader", r => ticket);
                // The report job: started, then done with its rows as the job's result (a gzipped
                // DataSet, a raw stream, which this test's own prefix of the cloud's port serves).
                var jobId = Guid.NewGuid();
                session.Cloud.Answer("ReportingService/GetReportDataJob", r => jobId);
                session.Cloud.Answer("JobsService/GetAsyncJobRow", r => new JobRow { Id = jobId, AsyncJobStateId = 2, HasResult = true, PercentComplete = 100, Status = "Done" });
                var rows = new DataSet();
                var lines = rows.Tables.Add("PickTicket_Lookup");
                lines.Columns.Add("itemNumber");
                lines.Columns.Add("description");
                lines.Rows.Add("T-7", "Chop saw");
                lines.Rows.Add("M-1", "Rags");
                result.Prefixes.Add(session.Cloud.Url + "/JobsService/GetResult/");
                result.Start();
                new Thread(() =>
                {
                    var context = result.GetContext();
                    using (var zip = new GZipStream(context.Response.OutputStream, CompressionMode.Compress))
                        rows.WriteXml(zip, XmlWriteMode.WriteSchema);
                    context.Response.Close();
                }) { IsBackground = true }.Start();

                var tickets = session.Root.WorkItems.AddNew<PickTicketWorkItem>("PickTicketWorkItem");
                tickets.Show(session.Workspace, true);
                tickets.ViewPickTicket(ticket.Id);
                CloudSession.Click(session.Workspace.SmartParts.OfType<ctrPickTicket>().Single(), "Print");

                var inClause = session.Cloud.Sent("ReportingService/GetReportDataJob").Single().Arg<List<GARMEVIO.Reporting.Contracts.InClauseViewParameter>>("inClauses").Single();
                Assert.Equal(new[] { ticket.Id.ToString() }, inClause.Values);
                var preview = Application.OpenForms.OfType<C1PrintPreviewDialog>().Single(f => f.Text == "Pick Ticket");
                var shown = Lines(preview);
                Assert.Contains(shown, l => l.Contains("T-7") && l.Contains("Chop saw"));
                Assert.Contains(shown, l => l.Contains("M-1") && l.Contains("Rags"));
                Assert.NotEmpty(preview.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<PictureBox>());
                preview.Close();
            }
        }

        /// <summary>The lines the preview draws, each its cells' text.</summary>
        internal static List<string> Lines(C1PrintPreviewDialog preview)
        {
            var report = (C1.C1Report.C1Report)preview.Document.GetType().GetField("_report", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(preview.Document);
            return ((IEnumerable)typeof(C1.C1Report.C1Report).Assembly.GetType("C1.C1Report.ReportWriter").GetMethod("Write").Invoke(null, new object[] { report }))
                .Cast<object>().Select(l => string.Join(" ", ((IEnumerable<KeyValuePair<double, string>>)l.GetType().GetProperty("Cells").GetValue(l)).Select(c => c.Value))).ToList();
        }
    }
}
