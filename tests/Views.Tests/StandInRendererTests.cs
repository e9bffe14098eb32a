using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1Preview;
using CefSharp;
using Dundas.Gauges.WinControl;
using GARMEVIO.Enterprise.Business.Dashboards;
using GARMEVIO.Enterprise.Views;
using GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Gauge;
using GARMEVIO.Enterprise.Views.Reporting;
using GARMEVIO.Library.Data;
using Xunit;

namespace Views.Tests
{
    /// <summary>The renderer stand-ins (reports, gauges, browser engine, installer) as the views and the start use them.</summary>
    [Collection("Cloud")]
    public class StandInRendererTests
    {
        [Fact]
        public void WorkOrderPrintPreviewListsTheOrderItsPartsAndTasks()
        {
            using (var session = new CloudSession("01_10"))
            {
                var workOrderId = Guid.NewGuid();
                session.Cloud.Answer("WorkOrdersService/GetWorkOrdersPrintData", r => Table("number", "WO-7").ToBase64String());
                session.Cloud.Answer("WorkOrdersService/GetPartsRequiredData", r => Table("part", "Hose clamp").ToBase64String());
                session.Cloud.Answer("WorkOrdersService/GetTasksCalibration", r => Table("task", "Torque check").ToBase64String());
                session.Cloud.Answer("WorkOrdersService/GetTasksInspection", r => Table("task").ToBase64String());
                session.Cloud.Answer("WorkOrdersService/GetTasksService", r => Table("task").ToBase64String());

                new WorkOrderPrinter().Print(workOrderId);

                var preview = Application.OpenForms.OfType<C1PrintPreviewDialog>().Single(f => f.Text == "WorkOrder Print");
                try
                {
                    var text = PageText(preview);
                    Assert.Contains("WO-7", text);
                    Assert.Contains("Hose clamp", text);
                    Assert.Contains("Torque check", text);
                    Assert.NotEmpty(preview.Controls[0].Controls.OfType<PictureBox>());
                    Assert.Equal(workOrderId, session.Cloud.Sent("WorkOrdersService/GetWorkOrdersPrintData").Single().Arg<Guid>("workOrderId"));
                }
                finally
                {
                    preview.Dispose();
                }
            }
        }

        [Fact]
        public void OverdueWorkOrdersGaugeShowsTheAverageAgeOnItsCounter()
        {
            using (var session = new CloudSession("01_10"))
            {
                session.Cloud.Answer("KpisService/AverageAgeOfOverdueWOs", r => 17);
                var content = new ctrGaugeContent(Metric.AvgAgeOfOverdueWOs);
                session.Shell.Controls.Add(content);

                content.RefreshContent();

                var gauge = (GaugeContainer)content.Controls.Cast<Control>().Single();
                Assert.Equal(17, gauge.NumericIndicators[0].Value);
                using (var drawn = new Bitmap(gauge.Width, gauge.Height))
                {
                    gauge.DrawToBitmap(drawn, new Rectangle(Point.Empty, drawn.Size));
                    Assert.NotEqual(drawn.GetPixel(0, 0), drawn.GetPixel(drawn.Width / 2, drawn.Height / 2));
                }
            }
        }

        [Fact]
        public void StartSetsUpTheBrowserEngineAndFindsNoInstallEventNorUpdate()
        {
            // As Program.Main, before the shell runs.
            CefUtility.SetupCef(false, false);
            var type = typeof(ValvoTo.Ioc).Assembly.GetType("ValvoTo.SquirrelInstallController");
            var installer = Activator.CreateInstance(type, true);
            type.GetMethod("ApplicationStart").Invoke(installer, null);
            var upToDate = new ManualResetEventSlim();
            type.GetField("UpToDate").SetValue(installer, (EventHandler)((s, e) => upToDate.Set()));

            type.GetMethod("CheckForUpdates").Invoke(installer, new object[] { null });

            Assert.True(Cef.IsInitialized);
            Assert.False((bool)type.GetProperty("ApplicationShouldExit").GetValue(installer));
            Assert.True(upToDate.Wait(TimeSpan.FromSeconds(30)));
            Assert.False((bool)type.GetProperty("IsUpdating").GetValue(installer));
        }

        private static DataTable Table(string column, params string[] values)
        {
            var table = new DataTable("Print");
            table.Columns.Add(column);
            foreach (var value in values)
                table.Rows.Add(value);
            return table;
        }

        /// <summary>The text of the preview's pages, as the report stand-in lays them out in lines.</summary>
        private static string PageText(C1PrintPreviewDialog preview)
        {
            var report = preview.Document.GetType().GetField("_report", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(preview.Document);
            var writer = report.GetType().Assembly.GetType("C1.C1Report.ReportWriter");
            var lines = (IEnumerable)writer.GetMethod("Write", BindingFlags.Static | BindingFlags.Public).Invoke(null, new[] { report });
            return string.Join("\n", lines.Cast<object>().Select(line =>
                string.Join(" ", ((IEnumerable<KeyValuePair<double, string>>)line.GetType().GetProperty("Cells").GetValue(line)).Select(c => c.Value))));
        }
    }
}
