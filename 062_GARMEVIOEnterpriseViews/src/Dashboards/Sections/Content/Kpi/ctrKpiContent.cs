/*
 * Lists key performance indicators as rows of an owner-drawn ListView, one row per entry in
 * LocalMetrics. For each metric, RefreshContent looks up its DashboardMetric and fetches the two
 * top data points ordered by dateId for the current user's organization and stockpoint. It passes
 * the name, period, values, direction and units to MetricRetrieved, which adds a Kpi row on the UI
 * thread. Kpi keeps each value in a sub-item Tag and recomputes the percentage change whenever
 * Current or Previous is set. DrawSubItem reads those Tags to choose an arrow icon for the Change
 * column and the alignment of numeric text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.MeasureFormatters;
using GARMEVIO.Enterprise.Business.Dashboards;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Lists;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Data;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.DataSets;
using GARMEVIO.Library.Logging;
using GARMEVIO.Numbering.Contracts;
using GARMEVIO.Service.Contracts;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Library.Share;
using GARMEVIO.Users.Client;
using System.Drawing;
using System.Net.NetworkInformation;
using GARMEVIO.Enterprise.Business;

namespace GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Kpi
{
    public class ctrKpiContent : CtrDashboardContent
    {
        #region Members

        private readonly GARMEVIO.Enterprise.Models.Common.E.Module _module;
        private System.Windows.Forms.ListView IndicatorsListView;
        private System.Windows.Forms.ColumnHeader IndicatorColumnHeader;
        private System.Windows.Forms.ColumnHeader PeriodColumnHeader;
        private System.Windows.Forms.ColumnHeader CurrentColumnHeader;
        private System.Windows.Forms.ColumnHeader PreviousColumnHeader;
        private System.Windows.Forms.ColumnHeader ChangeColumnHeader;
        /// <summary>
        /// Filled by the caller; RefreshContent adds one row per entry in list order, so a metric
        /// listed twice shows twice.
        /// </summary>
        public readonly List<Metric> LocalMetrics = new List<Metric>();
        private System.ComponentModel.IContainer components = null;

        /// <summary>Local class containing event data for the metric retrieved event.</summary>
        private class MetricRetrievedEventArgs : EventArgs
        {
            public string MetricName;
            public string Period;
            /// <summary>
            /// Current and Previous stay null when fewer data points exist or the fetch fails
            /// before they are parsed.
            /// </summary>
            public decimal? Current;
            public decimal? Previous;
            public bool IsIncreaseDesired;
            /// <summary>
            /// Null, empty or "Quantity" makes Kpi format values as quantities; any other text
            /// selects currency formatting.
            /// </summary>
            public string Units;


            public MetricRetrievedEventArgs()
            { }

            public MetricRetrievedEventArgs(string metricName, string period, decimal? current, decimal? previous, bool isIncreaseDesired, string units)
            {
                MetricName = metricName;
                Period = period;
                Current = current;
                Previous = previous;
                IsIncreaseDesired = isIncreaseDesired;
                Units = units;
            }
        }

        #endregion


        #region Constructors

        private ctrKpiContent()
        {
            InitializeComponent();

            new Share.TabOrderManager(this).SetTabOrder(Share.TabOrderManager.TabScheme.AcrossFirst);
            // With OwnerDraw on, the two handlers below paint headers and cells; the ListView is
            // added to Controls here because InitializeComponent does not add it.
            IndicatorsListView.OwnerDraw = true;
            IndicatorsListView.DrawSubItem += IndicatorsListView_DrawSubItem;
            IndicatorsListView.DrawColumnHeader += IndicatorsListView_DrawColumnHeader;
            Controls.Add(IndicatorsListView);


        }

        public ctrKpiContent(GARMEVIO.Enterprise.Models.Common.E.Module module) : this()
        {
            _module = module;
        }

        #endregion


        #region Methods

        private void IndicatorsListView_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            // Headers are left to the system's default drawing; only cells are custom painted.
            e.DrawDefault = true;
         }

        private void IndicatorsListView_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            

            // Background is the Menu color when the list is disabled, Highlight when the row is
            // selected, otherwise the default background.
            if ((!e.Item.ListView.Enabled))
            {
                e.Graphics.FillRectangle(SystemBrushes.Menu, e.Bounds);
            }
            else
            {
                if (e.Item.Selected)
                {
                    e.Graphics.FillRectangle(SystemBrushes.Highlight, e.Bounds);
                }
                else
                {
                    e.DrawBackground();
                }
                
            }

            // The placeholder stays when the change is null or truncates to zero.
            Image iconArrow = icons.arrow_placeholder;
            

            if (e.Header.Tag.ToString() == "Change")
            {
                var kpi = (Kpi)e.Item;
                if (kpi.Change.HasValue)
                {
                    // The cast truncates toward zero: a change of 12.5 gives 12 and an up arrow,
                    // while -0.8 gives 0 and keeps the placeholder. Green marks movement in the
                    // desired direction, red the opposite.
                    if ((int)kpi.Change.Value > 0)
                    {
                        if (kpi.IsIncreaseDesired)
                        {
                            iconArrow = icons.arrow_up_green;
                        }
                        else
                        {
                            iconArrow = icons.arrow_up_red;
                        }
                    }
                    else if ((int)kpi.Change.Value < 0)
                    {
                        if (kpi.IsIncreaseDesired)
                        {
                            iconArrow = icons.arrow_down_red;
                        }
                        else
                        {
                            iconArrow = icons.arrow_down_green;
                        }
                    }
                }

                if ((e.Item.ListView.Enabled))
                {
                    e.Graphics.DrawImage(iconArrow, e.SubItem.Bounds.X + e.Item.ListView.Margin.Left, e.SubItem.Bounds.Y);
                }
                else
                {
                    // A disabled list gets a grayed version of the same icon on the Menu
                    // background.
                    ControlPaint.DrawImageDisabled(e.Graphics, iconArrow, e.SubItem.Bounds.X + e.Item.ListView.Margin.Left, e.SubItem.Bounds.Y, SystemColors.Menu);
                }



            }


            // ForeColor here is this control's, not the ListView's.
            var foreColor = e.Item.Selected ? SystemColors.HighlightText : ForeColor;

            using (var format = new StringFormat())
            using (var brush = new SolidBrush(foreColor))
            {
            // Only a sub-item whose Tag is a non-null decimal passes this test, so Current,
            // Previous and Change cells with values are right-aligned against the margin; text
            // cells and empty values are left-aligned.
            if (e.SubItem.Tag is decimal?)
            {
                format.Alignment = StringAlignment.Far;
                e.Graphics.DrawString(e.SubItem.Text, e.SubItem.Font,
                brush,
                e.SubItem.Bounds.Right - e.Item.ListView.Margin.Right, e.SubItem.Bounds.Y, format);
            }
            else
            {
                format.Alignment = StringAlignment.Near;
                e.Graphics.DrawString(e.SubItem.Text, e.SubItem.Font,
                brush,
                e.SubItem.Bounds.Left + e.Item.ListView.Margin.Left,  e.SubItem.Bounds.Y, format);
            }
            }
        }

        private void MetricRetrieved(object sender, MetricRetrievedEventArgs e)
        {
            // Rows are added only on the UI thread; off-thread calls are re-posted through Invoke.
            if (this.InvokeRequired)
                Invoke((EventHandler<MetricRetrievedEventArgs>)MetricRetrieved, this, e);
            else
                //Use constructor 
                IndicatorsListView.Items.Add(new Kpi(e.MetricName, e.Period, e.Current, e.Previous, e.IsIncreaseDesired, e.Units));
        }

        private void ClearMetrics(object sender, EventArgs e)
        {
            // Same marshalling as MetricRetrieved, so the list is cleared on the UI thread
            // whichever thread calls it.
            if (InvokeRequired)
                Invoke((EventHandler)ClearMetrics, this, e);
            else
                IndicatorsListView.Items.Clear();
        }

        public override void NotifyOfCabEvent(string eventType)
        {
            base.NotifyOfCabEvent(eventType);
            // Reacts only to the stockpoint change topic; when the autoload flag reads false the
            // rows are cleared instead of reloaded.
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

        public override void ClearContents()
        {
            // Clears directly with no thread check, unlike ClearMetrics.
            IndicatorsListView.Items.Clear();
        }

        protected override void OnRefreshingContent(EventArgs e)
        {
            // RefreshContent only appends rows, so the list is emptied here, through the
            // marshalled ClearMetrics, before the base class continues.
            ClearMetrics(this, EventArgs.Empty);
            base.OnRefreshingContent(e);
        }

        /// <summary>Refreshes the dashboard with the current user credentials.</summary>
        public override void RefreshContent()
        {
            //Get the metric id for each group
            foreach (var metric in LocalMetrics)
            {
                // Each metric's name, period, direction and units come from the DashboardMetrics
                // lookup; only the values are fetched.
                DashboardMetric dashboardMetric = DashboardMetrics.Instance.GetByMetricId(metric);

                var eventArgs = RetrieveDataPoints(dashboardMetric);

                //Update the control
                MetricRetrieved(this, eventArgs);

            }
        }

        private MetricRetrievedEventArgs RetrieveDataPoints(DataRowView row)
        {
            // Reads the metric's description from a dashboardMetricsView row instead of a
            // DashboardMetric; the row's metricId is cast to Metric for the fetch.
            dsDashboardMetrics.dashboardMetricsViewRow drv = (dsDashboardMetrics.dashboardMetricsViewRow) row.Row;
            var eventArgs = new MetricRetrievedEventArgs();

            eventArgs.MetricName = drv.metricName;
            eventArgs.Period = "This Month vs. Last Month";

            eventArgs.IsIncreaseDesired = drv.isIncreaseDesired;
            // The final Period comes from _ToPeriod, replacing the literal assigned above.
            eventArgs.Period = _ToPeriod(drv);
            if(drv.IsunitNameNull() == false)
            {
                eventArgs.Units = drv.unitName;
            }

            try
            {
                IDataPointsFill dataPointsFill = DataPointsFillFactory.GetDataPointsFill();
                // Asks for at most two points ordered by dateId; row 0 becomes Current and row 1
                // Previous, so with one row Previous stays null.
                dataPointsFill.GetTopDataPoints(TWUser.Instance.OrgId, (Metric)drv.metricId, TWUser.Instance.CurrentStockpointId, 2, "dateId", true);

                if (dataPointsFill.DataTable.Rows.Count > 0)
                {
                    var value = dataPointsFill.Data.dashboardDataPointsView.Rows[0]["measure"];
                    // Parsing goes through the value's text with the current culture; a failure is
                    // logged, and a Current already parsed is kept.
                    eventArgs.Current = Decimal.Parse(value.ToString());
                }
                if (dataPointsFill.DataTable.Rows.Count > 1)
                {
                    var value = dataPointsFill.Data.dashboardDataPointsView.Rows[1]["measure"];
                    eventArgs.Previous = Decimal.Parse(value.ToString());
                }
            }
            catch (Exception e)
            {
                GARMEVIO.Enterprise.Business.Ioc.Resolve<ILog>().Error(e);
            }

            return eventArgs;
        }

        /// <summary>
        /// Same result as the overload above. Here a failure is also logged, and Current
        /// and Previous stay null.
        /// </summary>
        private MetricRetrievedEventArgs RetrieveDataPoints(DashboardMetric metric)
        {
            var eventArgs = new MetricRetrievedEventArgs();

            // Descriptive fields are set before the try block, so they reach the row even when the
            // fetch throws.
            eventArgs.MetricName = metric.Name;
            eventArgs.Period = EnumUtil.GetDescription(metric.Period);
            eventArgs.IsIncreaseDesired = metric.IsIncreaseDesired;
            eventArgs.Units = metric.Units.ToString();

            try
            {
                IDataPointsFill dataPointsFill = DataPointsFillFactory.GetDataPointsFill();
                dataPointsFill.GetTopDataPoints(TWUser.Instance.OrgId, metric.Metric, TWUser.Instance.CurrentStockpointId, 2, "dateId", true);

                // Zero rows leave both values null and one row leaves Previous null. If parsing
                // Previous throws, Current keeps its parsed value.
                var valueCurrent = dataPointsFill.Data.dashboardDataPointsView.Rows.Count>0?dataPointsFill.Data.dashboardDataPointsView.Rows[0]["measure"].ToString():null;
                eventArgs.Current = valueCurrent!=null? Decimal.Parse(valueCurrent) : (decimal?)null;
                var valuePrevious = dataPointsFill.Data.dashboardDataPointsView.Rows.Count>1? dataPointsFill.Data.dashboardDataPointsView.Rows[1]["measure"].ToString(): null;
                eventArgs.Previous = valuePrevious != null ? Decimal.Parse(valuePrevious) : (decimal?)null;
            }
            catch(Exception ex)
            {
                GARMEVIO.Enterprise.Business.Ioc.Resolve<ILog>().Error(ex);
            }

            return eventArgs;
        }


        #endregion


        #region Methods

        private string _ToPeriod(dsDashboardMetrics.dashboardMetricsViewRow row)
        {
            // A null dateGrainId maps to the AllTime description, any other value to Recent.
            if (row.IsdateGrainIdNull())
                return EnumUtil.GetDescription(DashboardMetricPeriod.AllTime);
            else
                return EnumUtil.GetDescription(DashboardMetricPeriod.Recent);
        }

        #endregion

        public override void ShowConfigureDialog()
        {
            MessageBox.Show("KpiContent ConfigureDialog.  Not yet implemented");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The five columns are in the same order as the Kpi sub-items (item text, period, current,
        /// previous, change), and each Tag is the string DrawSubItem compares against.
        /// </summary>
        private void InitializeComponent()
        {
            this.IndicatorsListView = new System.Windows.Forms.ListView();
            this.IndicatorColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.PeriodColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.CurrentColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.PreviousColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.ChangeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "KpiContent";
            this.ResumeLayout(false);
            this.IndicatorsListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.IndicatorsListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.IndicatorsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.IndicatorColumnHeader,
                this.PeriodColumnHeader,
                this.CurrentColumnHeader,
                this.PreviousColumnHeader,
                this.ChangeColumnHeader});
            this.IndicatorsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.IndicatorsListView.MultiSelect = false;
            this.IndicatorsListView.Name = "IndicatorsListView";
            this.IndicatorsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IndicatorsListView.TabIndex = 8;
            this.IndicatorsListView.UseCompatibleStateImageBehavior = false;
            this.IndicatorsListView.View = System.Windows.Forms.View.Details;
            this.IndicatorsListView.FullRowSelect = true;
            this.IndicatorColumnHeader.Text = "Indicator";
            this.IndicatorColumnHeader.Tag = "Indicator";
            this.IndicatorColumnHeader.Width = 250;
            this.PeriodColumnHeader.Text = "Period";
            this.PeriodColumnHeader.Tag = "Period";
            this.PeriodColumnHeader.Width = 200;
            this.CurrentColumnHeader.Text = "Current";
            this.CurrentColumnHeader.Tag = "Current";
            this.CurrentColumnHeader.Width = 100;
            this.PreviousColumnHeader.Text = "Previous";
            this.PreviousColumnHeader.Tag = "Previous";
            this.PreviousColumnHeader.Width = 100;
            this.ChangeColumnHeader.Text = "Change";
            this.ChangeColumnHeader.Tag = "Change";
            this.ChangeColumnHeader.Width = 75;
        }
    }

    /// <summary>Class containing metrics to display on the dashboard.</summary>
    public class Kpi : ListViewItem
    {
        #region Members


        private bool isIncreaseDesired;
        /// <summary>
        /// Chosen once from the units in the constructor; the Current and Previous setters need it,
        /// so it must be set before them.
        /// </summary>
        private IMeasureFormatter _formatter;

        public string Indicator
        {
            get
            {
                return this.Text;
            }
            set
            {
                this.Text = value;
            }
        }

        public bool IsIncreaseDesired
        {
            get
            {
                return this.isIncreaseDesired;
            }
            set
            {
                this.isIncreaseDesired = value;

            }
        }

        public string Period
        {
            get { return period.Text; }
            set { period.Text = value; }
        }

        public decimal? Current
        {
            // The raw value lives in the sub-item Tag while Text holds the formatted string; a
            // null Tag reads back as null.
            get { return (decimal?)current.Tag; }
            set
            {
                current.Text = _formatter.Format(value);
                current.Tag = value;
                // Each set of Current or Previous recomputes Change from both values.
                CalculateChange();
            }
        }

        public decimal? Previous
        {
            get { return (decimal?)previous.Tag; }
            set
            {
                previous.Text = _formatter.Format(value);
                previous.Tag = value;
                CalculateChange();
            }
        }

        public decimal? Change
        {
            get { return (decimal?)change.Tag; }
            set
            {
                // Change is shown as a percentage whatever the units; the Tag keeps the
                // unformatted number for the arrow logic.
                change.Text = new PercentageFormatter().Format(value);
                change.Tag = value;
            }
        }

        /// <summary>
        /// Added after the item text in declaration order, matching the column order Indicator,
        /// Period, Current, Previous, Change.
        /// </summary>
        private readonly ListViewSubItem period = new ListViewSubItem();
        private readonly ListViewSubItem current = new ListViewSubItem();
        private readonly ListViewSubItem previous = new ListViewSubItem();
        private readonly ListViewSubItem change = new ListViewSubItem();

        #endregion


        #region Constructors

        public Kpi()
        {
            SubItems.Add(period);
            SubItems.Add(current);
            SubItems.Add(previous);
            SubItems.Add(change);
        }

        public Kpi(string indicator, string period, decimal? current, decimal? previous, bool isIncreaseDesired, string units)
            : this()
        {
            // The formatter is set first because the Current and Previous setters use it. Setting
            // Current first yields a null Change since Previous is still null; setting Previous
            // then computes the real change.
            _formatter = _GetFormatter(units);
            Indicator = indicator;
            Period = period;
            Current = current;
            Previous = previous;
            IsIncreaseDesired = isIncreaseDesired;
        }


        #endregion

        #region Methods

        private void CalculateChange()
        {
            // Both values are rounded to whole numbers with the default to-even rounding, and a
            // null or zero-rounded value on either side gives a null Change, which also avoids
            // dividing by zero. Example: Current 150.4 and Previous 99.6 round to 150 and 100,
            // giving (150 - 100) / 100 * 100 = 50. Previous 0.4 rounds to 0, so Change is null.
            if (this.Current == null || this.Previous == null ||
                Decimal.Round(this.Current.Value) == 0 || Decimal.Round(this.Previous.Value) == 0)
                this.Change = null;
            else
            {
                var newValue = Decimal.Round(this.Current.Value);
                var previousValue = Decimal.Round(this.Previous.Value);
                this.Change = ((newValue - previousValue)/previousValue)*100;
            }
        }

        private IMeasureFormatter _GetFormatter(string units)
        {
            // Null, empty or "Quantity" selects quantity formatting; every other units string
            // selects currency formatting.
            if (units == null || units == ""|| units == "Quantity")
                return new QuantityFormatter();
            else
                return new CurrencyFormatter();

            
        }

        #endregion
    }
}
