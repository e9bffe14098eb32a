/*
 * Builds the chart control shown for one dashboard metric from its data set of points. Create
 * checks whether the points table has any rows. If it does, it picks a line or bar builder by
 * metric; if not, it returns a grey placeholder chart with no points. Each builder starts from
 * Create_Base, which supplies one chart area, a hidden legend and a single series. The builder
 * then sets axis formats and binds that series through a sorted DataView over the points table:
 * line charts plot measure against dateId, bar charts plot measure against categoryName.
 */
using Dundas.Charting.WinControl;
using System;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business.Dashboards;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Chart
{
    public static class ChartFactory
    {
        /// <summary>
        /// Returns a docked chart control for the metric. A null data set or an empty points table
        /// yields the placeholder before the metric is looked at, so a metric with no builder gets
        /// the placeholder rather than an exception when there is no data; with data, any metric
        /// outside the listed cases throws. Several metrics share one builder, so the metric only
        /// decides the axis formatting.
        /// </summary>
        public static Control Create(
					Metric metricId,
					dsDashboardDataPointsView dataPoints)
		{
			Control result;

			if (dataPoints == null ||
					dataPoints.dashboardDataPointsView.Rows.Count == 0)
				result = Create_Placeholder();
			else
				switch (metricId)
				{
					// The metric sets only the chart style, not the data columns: for example
					// TotalValueOfPOsByVendor gets the currency bar chart with whole-currency axis
					// labels, while UniquePOsByVendor gets the plain quantity bar chart, and both
					// bind categoryName against measure.
					case Metric.AverageTimeForHandlingServiceRequests:
						result = Create_LineChart_QuantityByDate(dataPoints);
						break;
					case Metric.OverdueWorkOrdersByCategory:
						result = Create_BarChart_QuantityByCategory(dataPoints);
						break;
					case Metric.TransferCountByAsignee:
						result = Create_BarChart_QuantityByCategory(dataPoints);
						break;
					case Metric.TransferCountByCategory:
						result = Create_BarChart_QuantityByCategory(dataPoints);
						break;
					case Metric.ToolAndEquipmentByCategoryTop10:
						result = Create_BarChart_CurrencyByCategory(dataPoints);
						break;
					case Metric.ToolAndEquipmentByAssignmentTop10:
						result = Create_BarChart_CurrencyByCategory(dataPoints);
						break;
					case Metric.UniquePOsByVendor:
						result = Create_BarChart_QuantityByCategory(dataPoints);
						break;
					case Metric.MaterialValueInStockByAssignment:
						result = Create_BarChart_QuantityByCategory(dataPoints);
						break;
					case Metric.MaterialValueInStockByCategory:
						result = Create_BarChart_CurrencyByCategory(dataPoints);
						break;
					case Metric.TotalValueOfPOsByVendor:
						result = Create_BarChart_CurrencyByCategory(dataPoints);
						break;
					case Metric.PercentOfPickTicketLinesFilled:
						result = Create_LineChart_PercentByDate(dataPoints);
						break;
					case Metric.ValueOfToolsLost:
						result = Create_LineChart_CurrencyByDate(dataPoints);
						break;
					// Reached only when rows are present; the message carries the metric's enum
					// name.
					default:
						throw new Exception("No chart defined for metric " + metricId);
				}

			return result;
		}

        /// <summary>
        /// Line chart of a currency measure over time. The c0 format rounds to whole currency units
        /// in the current culture, so 1234.5 reads as 1,235 with the culture's currency symbol. The
        /// X axis steps one month at a time, labelled with a three-letter month and a two-digit
        /// year. Unlike the other line builders, it leaves the Y range to the chart.
        /// </summary>
        private static Dundas.Charting.WinControl.Chart Create_LineChart_CurrencyByDate(dsDashboardDataPointsView dataPoints)
        {
            Dundas.Charting.WinControl.Chart chart = Create_Base();

            chart.Series[0].Type = SeriesChartType.Line;
            chart.Series[0].BorderWidth = 4;
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "c0";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.LabelStyle.Format = "MMM yy";
            chart.ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.Months;

            // The view only orders the points table and does not change it; sorting on dateId
            // descending sets the order in which points are added to the series.
            System.Data.DataView dataView = new System.Data.DataView(dataPoints.dashboardDataPointsView);

            // The DataView will sort the data before binding:
            dataView.Sort = " dateId DESC";

            // Data bind to the selected data field
            chart.Series[0].Points.DataBindXY(dataView, "dateId", dataView, "measure");

            return chart;
        }

        /// <summary>
        /// Same as the currency line chart, except the Y axis is fixed to 0 through 100, so the
        /// measure is expected already scaled to percent: 87.4 is labelled 87%.
        /// </summary>
        private static Dundas.Charting.WinControl.Chart Create_LineChart_PercentByDate(dsDashboardDataPointsView dataPoints)
        {
            Dundas.Charting.WinControl.Chart chart = Create_Base();

            chart.Series[0].Type = SeriesChartType.Line;
            chart.Series[0].BorderWidth = 4;
            chart.ChartAreas[0].AxisY.Minimum = 0;
            chart.ChartAreas[0].AxisY.Maximum = 100;
            // The percent sign is quoted so it prints as text; an unquoted % in a .NET number
            // format would multiply the value by 100.
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "0'%'";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.LabelStyle.Format = "MMM yy";
            chart.ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.Months;

            System.Data.DataView dataView = new System.Data.DataView(dataPoints.dashboardDataPointsView);

            // The DataView will sort the data before binding:
            dataView.Sort = " dateId DESC";

            // Data bind to the selected data field
            chart.Series[0].Points.DataBindXY(dataView, "dateId", dataView, "measure");

            return chart;
        }

        /// <summary>
        /// Uses the same fixed 0 to 100 Y range as the percent chart, but with default number
        /// labels.
        /// </summary>
        private static Dundas.Charting.WinControl.Chart Create_LineChart_QuantityByDate(dsDashboardDataPointsView dataPoints)
		{
			Dundas.Charting.WinControl.Chart chart = Create_Base();

			chart.Series[0].Type = SeriesChartType.Line;
			chart.Series[0].BorderWidth = 4;
			chart.ChartAreas[0].AxisY.Minimum = 0;
			chart.ChartAreas[0].AxisY.Maximum = 100;
			chart.ChartAreas[0].AxisX.Interval = 1;
			chart.ChartAreas[0].AxisX.LabelStyle.Format = "MMM yy";
			chart.ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.Months;

			System.Data.DataView dataView = new System.Data.DataView(dataPoints.dashboardDataPointsView);

			// The DataView will sort the data before binding:
			dataView.Sort = " dateId DESC";

			// Data bind to the selected data field
			chart.Series[0].Points.DataBindXY(dataView, "dateId",
				dataView, "measure");

			return chart;
		}

		/// <summary>
		/// Horizontal bar chart of a currency measure per category. An X interval of 1 gives every
		/// category its own label, and Y labels shrink their font when they do not fit. At most one
		/// scale break is allowed, so a single very large bar can be collapsed instead of
		/// flattening the others; the break uses the threshold set here.
		/// </summary>
		private static Dundas.Charting.WinControl.Chart Create_BarChart_CurrencyByCategory(dsDashboardDataPointsView dataPoints)
		{
			Dundas.Charting.WinControl.Chart chart = Create_Base();

			chart.ChartAreas[0].AxisX.Interval = 1;
			chart.ChartAreas[0].AxisY.LabelStyle.Format = "c0";
			chart.ChartAreas[0].AxisY.LabelsAutoFit = true;
			chart.ChartAreas[0].AxisY.LabelsAutoFitStyle = LabelsAutoFitStyle.DecreaseFont;
			chart.ChartAreas[0].AxisY.ScaleBreakStyle.Enabled = true;
			chart.ChartAreas[0].AxisY.ScaleBreakStyle.CollapsibleSpaceThreshold = 35;
			chart.ChartAreas[0].AxisY.ScaleBreakStyle.MaxNumberOfBreaks = 1;

			// Points are added in ascending order of measure, smallest first.
			System.Data.DataView dataView = new System.Data.DataView(dataPoints.dashboardDataPointsView);

			// Set sorting
			dataView.Sort = " measure ASC";

			// Set series chart type
			chart.Series[0].Type = SeriesChartType.Bar;

			// Data bind to the selected data field
			chart.Series[0].Points.DataBindXY(dataView, "categoryName",
				dataView, "measure");

			return chart;
		}

		private static Dundas.Charting.WinControl.Chart Create_BarChart_CurrencyByAssignment(dsDashboardDataPointsView dataPoints)
		{
			Dundas.Charting.WinControl.Chart chart = Create_Base();

			chart.ChartAreas[0].AxisX.Interval = 1;
			chart.ChartAreas[0].AxisY.LabelStyle.Format = "c0";
			chart.ChartAreas[0].AxisY.LabelsAutoFit = true;
			chart.ChartAreas[0].AxisY.LabelsAutoFitStyle = LabelsAutoFitStyle.DecreaseFont;
			chart.ChartAreas[0].AxisY.ScaleBreakStyle.Enabled = true;
			chart.ChartAreas[0].AxisY.ScaleBreakStyle.CollapsibleSpaceThreshold = 35;
			chart.ChartAreas[0].AxisY.ScaleBreakStyle.MaxNumberOfBreaks = 1;

			System.Data.DataView dataView = new System.Data.DataView(dataPoints.dashboardDataPointsView);

			// Set sorting
			dataView.Sort = " measure ASC";

			// Set series chart type
			chart.Series[0].Type = SeriesChartType.Bar;

			// Data bind to the selected data field
			chart.Series[0].Points.DataBindXY(dataView, "entityName",
				dataView, "measure");

			return chart;
		}

		/// <summary>
		/// Same layout, sorting and binding as the currency bar chart, minus the currency format,
		/// so the value axis shows plain numbers.
		/// </summary>
		private static Dundas.Charting.WinControl.Chart Create_BarChart_QuantityByCategory(dsDashboardDataPointsView dataPoints)
		{
			Dundas.Charting.WinControl.Chart chart = Create_Base();

			chart.ChartAreas[0].AxisX.Interval = 1;
			chart.ChartAreas[0].AxisY.LabelsAutoFit = true;
			chart.ChartAreas[0].AxisY.LabelsAutoFitStyle = LabelsAutoFitStyle.DecreaseFont;
			chart.ChartAreas[0].AxisY.ScaleBreakStyle.Enabled = true;
			chart.ChartAreas[0].AxisY.ScaleBreakStyle.CollapsibleSpaceThreshold = 35;
			chart.ChartAreas[0].AxisY.ScaleBreakStyle.MaxNumberOfBreaks = 1;

			System.Data.DataView dataView = new System.Data.DataView(dataPoints.dashboardDataPointsView);

			// Set sorting
			dataView.Sort = " measure ASC";

			// Set series chart type
			chart.Series[0].Type = SeriesChartType.Bar;

			// Data bind to the selected data field
			chart.Series[0].Points.DataBindXY(dataView, "categoryName",
				dataView, "measure");

			return chart;
		}

		#region Base and Placeholder

		/// <summary>
		/// Builds the common starting chart: a white area named Chart Area with silver grid lines,
		/// a disabled legend and one series. Builders address the area and the series at index 0,
		/// so they rely on exactly one of each being added here. The series is added after EndInit
		/// with no chart type, so each builder sets Type itself.
		/// </summary>
		private static Dundas.Charting.WinControl.Chart Create_Base()
		{
			Dundas.Charting.WinControl.Chart chart = new Dundas.Charting.WinControl.Chart();
			ChartArea chartArea = new ChartArea();

			((System.ComponentModel.ISupportInitialize)(chart)).BeginInit();

			// 
			// chart
			// 
			chart.BackGradientEndColor = Color.White;
			chart.BorderLineColor = Color.FromArgb(26, 59, 105);
			chart.BorderSkin.FrameBackColor = Color.CornflowerBlue;
			chart.BorderSkin.FrameBackGradientEndColor = Color.CornflowerBlue;
			chart.BorderSkin.PageColor = Color.AliceBlue;
			// Fill docking makes the chart take the whole of the container it is placed in.
			chart.Dock = System.Windows.Forms.DockStyle.Fill;
			
			// Chart Area
			chartArea.AxisX.MajorGrid.LineColor = Color.Silver;
			chartArea.AxisX.MinorGrid.LineColor = Color.Silver;
			chartArea.AxisY.MajorGrid.LineColor = Color.Silver;
			chartArea.AxisY.MinorGrid.LineColor = Color.Silver;
			chartArea.BackColor = Color.White;
			chartArea.BorderColor = Color.FromArgb(26, 59, 105);
			chartArea.BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
			chartArea.Name = "Chart Area";
			chartArea.ShadowOffset = 2;
			chart.ChartAreas.Add(chartArea);

			chart.Name = "Dashboard Chart";
			chart.Palette = Dundas.Charting.WinControl.ChartColorPalette.None;
			chart.TabIndex = 6;
			chart.Text = "Dashboard Chart";

			// Legend object
			Legend defaultLegend = new Legend();
			defaultLegend.Name = "Default";
			// Only one series is plotted, so the legend is added but kept hidden.
			defaultLegend.Enabled = false;
			chart.Legends.Add(defaultLegend);

			((System.ComponentModel.ISupportInitialize)(chart)).EndInit();

			// Default data series
			Series series1 = new Series();
			series1.BorderColor = Color.FromArgb(26, 59, 105);
			chart.Series.Add(series1);

			return chart;
		}

		/// <summary>
		/// Chart returned when there is no data: a grey area, a hidden legend, two bar series with
		/// no points and an empty title, so nothing is plotted.
		/// </summary>
		private static Dundas.Charting.WinControl.Chart Create_Placeholder()
		{
			Dundas.Charting.WinControl.Chart chart = new Dundas.Charting.WinControl.Chart();
			ChartArea chartArea1 = new ChartArea();
			Legend legend1 = new Legend();
			Series series1 = new Series();
			Series series2 = new Series();
			Title title1 = new Title();

			((System.ComponentModel.ISupportInitialize)(chart)).BeginInit();

			// 
			// chart
			// 
			chart.BackGradientEndColor = Color.LightGray;
			chart.BorderLineColor = Color.FromArgb(26, 59, 105);
			chart.BorderSkin.FrameBackColor = Color.CornflowerBlue;
			chart.BorderSkin.FrameBackGradientEndColor = Color.CornflowerBlue;
			chart.BorderSkin.PageColor = Color.AliceBlue;
			chart.Dock = System.Windows.Forms.DockStyle.Fill;
			
			// Chart Area
			chartArea1.AxisX.MajorGrid.LineColor = Color.Silver;
			chartArea1.AxisY.MajorGrid.LineColor = Color.Silver;
			// Unlike the base chart, grid colours are also set on the secondary axes.
			chartArea1.AxisX2.MajorGrid.LineColor = Color.Silver;
			chartArea1.AxisY2.MajorGrid.LineColor = Color.Silver;
			chartArea1.AxisX.MinorGrid.LineColor = Color.Silver;
			chartArea1.AxisY.MinorGrid.LineColor = Color.Silver;
			chartArea1.AxisX2.MinorGrid.LineColor = Color.Silver;
			chartArea1.AxisY2.MinorGrid.LineColor = Color.Silver;
			chartArea1.BackColor = Color.LightGray;
			chartArea1.BorderColor = Color.FromArgb(26, 59, 105);
			chartArea1.BorderStyle = ChartDashStyle.Solid;
			chartArea1.Name = "Default";
			chartArea1.ShadowOffset = 2;
			chart.ChartAreas.Add(chartArea1);

			// Legend object
			legend1.BackColor = Color.LightGray;
			legend1.BorderColor = Color.FromArgb(26, 59, 105);
			legend1.Enabled = false;
			legend1.LegendStyle = LegendStyle.Column;
			legend1.Name = "Default";
			legend1.ShadowOffset = 2;
			chart.Legends.Add(legend1);

			chart.Name = "result";
			chart.Palette = Dundas.Charting.WinControl.ChartColorPalette.None;
			series1.BorderColor = Color.FromArgb(26, 59, 105);
			// Chart type is set here by name string, whereas the builders set the Type enum.
			series1.ChartType = "Bar";
			series1.Name = "Series1";
			series1.ShadowOffset = 2;
			series2.BorderColor = Color.FromArgb(26, 59, 105);
			series2.ChartType = "Bar";
			series2.Name = "Series2";
			series2.ShadowOffset = 2;
			chart.Series.Add(series1);
			chart.Series.Add(series2);
			chart.TabIndex = 6;
			chart.Text = "chart1";

			title1.Name = "Title1";
			chart.Titles.Add(title1);

			((System.ComponentModel.ISupportInitialize)(chart)).EndInit();

			return chart;
		}

		#endregion 
	}
}
