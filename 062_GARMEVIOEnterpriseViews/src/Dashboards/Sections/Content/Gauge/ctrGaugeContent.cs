/*
 * Displays one gauge for a single metric. RefreshContent fetches the metric's data points for the
 * current user's organization and stockpoint, or passes null data when the metric is Metric.None,
 * and hands them to MetricRetrieved. On the UI thread, MetricRetrieved builds a new gauge through
 * GaugeFactory and puts it in place of whatever child controls were there. A stockpoint change
 * event triggers a refresh only when the AutoloadDashboard flag is set, with false passed as its
 * default; otherwise the contents are cleared.
 */
using System;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business.Dashboards;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Data;
using GARMEVIO.Enterprise.Data.Interfaces;

namespace GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Gauge
{
    public class ctrGaugeContent : CtrDashboardContent
    {
        /// <summary>
        /// Stays Metric.None when the parameterless constructor is used, in which case
        /// RefreshContent skips the fetch and GaugeFactory receives null data.
        /// </summary>
        private Metric metricId = Metric.None;
        private System.ComponentModel.IContainer components = null;

        #region Constructors


        public ctrGaugeContent()
        {
            InitializeComponent();

            new Share.TabOrderManager(this).SetTabOrder(Share.TabOrderManager.TabScheme.AcrossFirst);
        }

        public ctrGaugeContent(Metric metricId)
            : this()
        {
            this.metricId = metricId;

        }

        #endregion


        private class MetricRetrievedEventArgs : EventArgs
        {
            public dsDashboardDataPointsView Data;

            public MetricRetrievedEventArgs(dsDashboardDataPointsView data)
            { this.Data = data; }
        }

        private void MetricRetrieved(object sender, MetricRetrievedEventArgs e)
        {
            // A call from a thread other than the control's is re-posted through Invoke with the
            // same sender and data, so child controls are only touched on the UI thread.
            if (this.InvokeRequired)
                Invoke((EventHandler<MetricRetrievedEventArgs>)MetricRetrieved, this, e);
            else
            {
                var control = GaugeFactory.Create(metricId, e.Data);
                control.Dock = DockStyle.Fill;
                // The children are copied out before Clear because Clear only removes them; the
                // copy lets each old control be disposed afterwards.
                var previous = new Control[Controls.Count];
                Controls.CopyTo(previous, 0);
                Controls.Clear();
                foreach (Control old in previous)
                    old.Dispose();
                Controls.Add(control);
            }
        }

        public override void NotifyOfCabEvent(string eventType)
        {
            base.NotifyOfCabEvent(eventType);
            if (eventType == "topic://Core/CurrentStockpointChangeEvent")
            {
                IFlagsAdapter _flags = GARMEVIO.Enterprise.Business.Ioc.Resolve<IFlagsAdapter>();

                //Only refresh if autoload
                if (_flags.GetFlag("AutoloadDashboard", false))
                    BeginRefreshContent();
                else
                    ClearContents();
            }
        }


        /// <summary>Refreshes the dashboard with the current user credentials.</summary>
        public override void RefreshContent()
        {
            dsDashboardDataPointsView data = null;

            if (metricId != Metric.None)
            {
                //Get the data
                data = RetrieveDataPoints();
            }

            //Update the control
            MetricRetrieved(this, new MetricRetrievedEventArgs(data));
        }

        private dsDashboardDataPointsView RetrieveDataPoints()
        {
            IDataPointsFill dataPointsFill = DataPointsFillFactory.GetDataPointsFill();
            // The fill call loads the fill object's Data property, which is read on the next line.
            dataPointsFill.GetDataPoints(TWUser.Instance.OrgId, this.metricId, TWUser.Instance.CurrentStockpointId);

            return dataPointsFill.Data;
        }

        public override void ShowConfigureDialog()
        {
            MessageBox.Show("GaugeContent ConfigureDialog.  Not yet implemented");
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
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "GaugeContent";
            this.Size = new System.Drawing.Size(100, 100);
            this.ResumeLayout(false);
        }
    }
}
