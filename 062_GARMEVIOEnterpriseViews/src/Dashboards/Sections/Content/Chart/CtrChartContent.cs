/*
 * Dashboard section that shows one chart for a metric. RefreshContent fetches data points for the
 * user's organisation and current stockpoint, gives them to ChartFactory, and swaps the resulting
 * control in for the section's previous children, moving to the UI thread first when needed. A
 * stockpoint-change event either starts a refresh or clears the section, depending on the
 * AutoloadDashboard flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Dashboards;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Chart
{
    public class CtrChartContent : CtrDashboardContent
    {
        /// <summary>
        /// Wraps the fetched data so MetricRetrieved can pass the same argument when it re-invokes
        /// itself on the UI thread.
        /// </summary>
        private class MetricRetrievedEventArgs : EventArgs
        {
            public readonly dsDashboardDataPointsView _data;

            public MetricRetrievedEventArgs(dsDashboardDataPointsView data)
            {
                _data = data;
            }
        }

        /// <summary>
        /// Set only by the metric constructor; the parameterless constructor leaves it at
        /// default(Metric).
        /// </summary>
        private readonly Metric _metricId;

        private IContainer components = null;

        public CtrChartContent() : base()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the designer's controls exist when tab order is
            // assigned.
            new TabOrderManager(this).SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);
        }

        public CtrChartContent(Metric metricId) : this()
        {
            _metricId = metricId;
        }

        private void MetricRetrieved(object sender, MetricRetrievedEventArgs e)
        {
            // When called from another thread, re-enters itself synchronously through Invoke so
            // the chart is created and swapped on the UI thread.
            if (InvokeRequired)
            {
                Invoke(new EventHandler<MetricRetrievedEventArgs>(MetricRetrieved), new object[] {this, e});
                return;
            }

            Control control = ChartFactory.Create(_metricId, e._data);

            control.Dock = DockStyle.Fill;

            // Children are copied out before Clear so each can be disposed after removal, without
            // changing the Controls collection while it is being enumerated.
            Control[] oldControls = new Control[Controls.Count];
            Controls.CopyTo(oldControls, 0);
            Controls.Clear();
            foreach (Control oldControl in oldControls)
            {
                oldControl.Dispose();
            }
            Controls.Add(control);
        }

        public override void NotifyOfCabEvent(string eventType)
        {
            base.NotifyOfCabEvent(eventType);

            if (eventType == "topic://Core/CurrentStockpointChangeEvent")
            {
                var flagsAdapter = Ioc.Resolve<IFlagsAdapter>();

                // A missing flag reads as false, which clears the chart rather than reloading it.
                var autoloadCurrentStockpointDashboard = flagsAdapter.GetFlag("AutoloadDashboard", false);

                if (autoloadCurrentStockpointDashboard)
                {
                    BeginRefreshContent();
                }
                else
                {
                    ClearContents();
                }
            }
        }

        public override void RefreshContent()
        {
            dsDashboardDataPointsView dataPoints = null;

            // With Metric.None nothing is fetched, and ChartFactory receives null data.
            if (_metricId != Metric.None)
            {
                dataPoints = RetrieveDataPoints();
            }

            // Runs even when no data was fetched, so the section is always replaced with whatever
            // ChartFactory builds.
            MetricRetrieved(this, new MetricRetrievedEventArgs(dataPoints));
        }

        public override void ShowConfigureDialog()
        {
            MessageBox.Show("ChartContent ConfigureDialog.  Not yet implemented");
        }

        private dsDashboardDataPointsView RetrieveDataPoints()
        {
            var dataPointsFill = DataPointsFillFactory.GetDataPointsFill();

            // GetDataPoints fills the Data property on the fill object, which the next line
            // returns.
            dataPointsFill.GetDataPoints(TWUser.Instance.OrgId, _metricId, TWUser.Instance.CurrentStockpointId);

            return dataPointsFill.Data;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CtrChartContent
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "ChartContent";
            this.Size = new Size(417, 311);
            this.ResumeLayout(false);
        }
    }

}
