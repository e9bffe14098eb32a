/*
 * Tests that a dashboard gauge and the start-up sequence work end to end. The gauge test saves an
 * overdue work order through the business object, refreshes a ctrGaugeContent, and checks both the
 * counter's value and that the drawn bitmap is not blank. The start test calls the set-up and
 * update check by reflection on an installer type looked up by name, then waits for its UpToDate
 * event.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CefSharp;
using Dundas.Gauges.WinControl;
using GARMEVIO.Enterprise.Business.Dashboards;
using GARMEVIO.Enterprise.Views;
using GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Gauge;
using Xunit;

namespace Views.Tests
{
    /// <summary>The renderer stand-ins (gauges, browser engine, installer) as the views and the start use them.</summary>
    [Collection("Cloud")]
    public class StandInRendererTests
    {
        [Fact]
        public void OverdueWorkOrdersGaugeShowsTheAverageAgeOnItsCounter()
        {
            using (var session = new CloudSession("01_10"))
            {
                // A work order made and saved as the work order screen does, due 17 days ago.
                var order = ValvoTo.Ioc.Resolve<GARMEVIO.Enterprise.Business.Service.WorkOrder>();
                order.CreateNew(null);
                order.WorkOrderRow.serviceRequestDescriptionId = Guid.NewGuid();
                // Due 17 days before now, the order's age is 17 days plus the moments since.
                // Math.Floor in the assert brings that back to 17.
                order.WorkOrderRow.scheduledDate = DateTime.Now.AddDays(-17);
                order.WorkOrderRow.instructions = "";
                order.Save(false, false);
                var content = new ctrGaugeContent(Metric.AvgAgeOfOverdueWOs);
                session.Shell.Controls.Add(content);

                content.RefreshContent();

                var gauge = (GaugeContainer)content.Controls.Cast<Control>().Single();
                Assert.Equal(17, Math.Floor(gauge.NumericIndicators[0].Value));
                using (var drawn = new Bitmap(gauge.Width, gauge.Height))
                {
                    gauge.DrawToBitmap(drawn, new Rectangle(Point.Empty, drawn.Size));
                    // A corner pixel that differs from the centre pixel shows the gauge drew
                    // something over its background.
                    Assert.NotEqual(drawn.GetPixel(0, 0), drawn.GetPixel(drawn.Width / 2, drawn.Height / 2));
                }
            }
        }

        [Fact]
        public void StartSetsUpTheBrowserEngineAndFindsNoInstallEventNorUpdate()
        {
            // As Program.Main, before the shell runs.
            CefUtility.SetupCef(false, false);
            // The type is looked up by name in the assembly that holds Ioc. The true argument to
            // Activator.CreateInstance lets it use a non-public constructor.
            var type = typeof(ValvoTo.Ioc).Assembly.GetType("ValvoTo.SquirrelInstallController");
            var installer = Activator.CreateInstance(type, true);
            type.GetMethod("ApplicationStart").Invoke(installer, null);
            var upToDate = new ManualResetEventSlim();
            // UpToDate is a field and is set before CheckForUpdates, so the event cannot fire
            // without being seen.
            type.GetField("UpToDate").SetValue(installer, (EventHandler)((s, e) => upToDate.Set()));

            type.GetMethod("CheckForUpdates").Invoke(installer, new object[] { null });

            Assert.True(Cef.IsInitialized);
            Assert.False((bool)type.GetProperty("ApplicationShouldExit").GetValue(installer));
            // Wait returns false after 30 seconds with no UpToDate, which fails the test instead
            // of letting it hang.
            Assert.True(upToDate.Wait(TimeSpan.FromSeconds(30)));
            Assert.False((bool)type.GetProperty("IsUpdating").GetValue(installer));
        }
    }
}
