/*
 * Builds Dundas gauge controls for dashboard metrics from a data-points dataset. A metric is
 * mapped either to a half-circle pointer gauge or to a mechanical digit counter, and any other
 * metric, or missing or empty data, gets the pointer gauge with its default value as a
 * placeholder. Both builders read the "measure" column of the first row of the first table, round
 * it to a whole number and set it on the single pointer or indicator that the matching initializer
 * created. Each call returns a new control, so the caller owns it and places it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dundas.Gauges.WinControl;
using GARMEVIO.Enterprise.Business.Dashboards;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Gauge
{
    public static class GaugeFactory
    {

        /// <summary>
        /// Ignores the metric and always returns an empty circular placeholder.
        /// </summary>
        public static Control Create(Metric metricId)
        {
            Control gauge;
            gauge = InitializeCircularGaugePlaceholder();
            return gauge;
        }

        public static Control Create(Metric metricId, dsDashboardDataPointsView data)
        {
            // The placeholder is returned before any row is read, so the builders below can assume
            // a first row exists.
            if (data == null || data.dashboardDataPointsView.Rows.Count == 0)
                return InitializeCircularGaugePlaceholder();

            // Four percentage metrics map to the pointer gauge and the two average-age metrics to
            // the numeric counter; any other metric falls through to the placeholder.
            switch (metricId)
            {
                case Metric.PercentOfPickTicketLinesFilledGauge:
                case Metric.PercentOfTotalMaterialValueOut:
                case Metric.PercentOfTotalToolValueOut:
                case Metric.ToolLossPercentOver90Days:
                    return CreatePercentageGauge(data);
                case Metric.AvgAgeOfOverduePOs:
                case Metric.AvgAgeOfOverdueWOs:
                    return CreateMechanicalNumericIndicator(data);
            }

            return InitializeCircularGaugePlaceholder();
        }

        private static Dundas.Gauges.WinControl.GaugeContainer CreatePercentageGauge(dsDashboardDataPointsView dataPoints)
        {
            GaugeContainer circularGaugeContainer = InitializeCircularGaugePlaceholder();
            // decimal.Round with no digit count rounds to the nearest integer and sends halves to
            // the even number: 72.4 gives 72, 72.5 gives 72, 73.5 gives 74. A DBNull measure makes
            // Convert.ToDecimal throw InvalidCastException.
            var value = dataPoints.Tables[0].Rows[0]["measure"];
           // Index 0 is valid because the placeholder builder adds exactly one gauge, and that
           // gauge has exactly one pointer.
           circularGaugeContainer.CircularGauges[0].Pointers[0].Value
               = (double)decimal.Round(Convert.ToDecimal(value));

           return circularGaugeContainer;
        }

        private static Dundas.Gauges.WinControl.GaugeContainer CreateMechanicalNumericIndicator(dsDashboardDataPointsView dataPoints)
        {
            GaugeContainer circularGaugeContainer = InitializeMechanicalNumericIndicator();
            var value = dataPoints.Tables[0].Rows[0]["measure"];

            // The indicator shows no decimals, so the rounded value appears as a whole number of
            // up to eight digits.
            circularGaugeContainer.NumericIndicators[0].Value = (double)decimal.Round(Convert.ToDecimal(value));

            return circularGaugeContainer;
        }

        /// <summary>
        /// Assembles one container holding one circular gauge with a single pointer, range and
        /// scale, plus one input value. The properties are set between BeginInit and EndInit so the
        /// control applies them as one batch.
        /// </summary>
        private static Dundas.Gauges.WinControl.GaugeContainer InitializeCircularGaugePlaceholder()
        {

            CircularGauge gauge = new CircularGauge();
            CircularPointer pointer = new CircularPointer();
            CircularRange range = new CircularRange();
            CircularScale scale = new CircularScale();
            InputValue inputValue = new InputValue();
            GaugeContainer circularGaugeContainer = new GaugeContainer();


            ((System.ComponentModel.ISupportInitialize)(circularGaugeContainer)).BeginInit();
            
            circularGaugeContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            circularGaugeContainer.BackColor = System.Drawing.Color.White;
            circularGaugeContainer.BackFrame.BackColor = System.Drawing.Color.White;
            circularGaugeContainer.BackFrame.BackGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(59)))), ((int)(((byte)(105)))));
            circularGaugeContainer.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
            circularGaugeContainer.BackFrame.FrameGradientEndColor = System.Drawing.Color.DimGray;
            circularGaugeContainer.BackFrame.FrameGradientType = Dundas.Gauges.WinControl.GradientType.None;
            circularGaugeContainer.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Rectangular;
            circularGaugeContainer.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.None;
            circularGaugeContainer.BackFrame.FrameWidth = 2F;
            
            gauge.BackFrame.BackColor = System.Drawing.Color.White;
            gauge.BackFrame.BackGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(59)))), ((int)(((byte)(105)))));
            gauge.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
            gauge.BackFrame.BorderColor = System.Drawing.Color.White;
            gauge.BackFrame.FrameGradientEndColor = System.Drawing.Color.DimGray;
            gauge.BackFrame.FrameGradientType = Dundas.Gauges.WinControl.GradientType.None;
            gauge.BackFrame.FrameShape = (Dundas.Gauges.WinControl.BackFrameShape)2001;
            gauge.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.Edged;
            gauge.BackFrame.FrameWidth = 2F;
            
            // The location and pivot are given in the gauge's own coordinate space, which is sized
            // to 100 by 100 below.
            gauge.Location.X = 0F;
            gauge.Location.Y = 0F;
            gauge.Name = "Default";
            gauge.PivotPoint.X = 50F;
            gauge.PivotPoint.Y = 78F;

            
            pointer.BorderWidth = 0;
            pointer.CapFillColor = System.Drawing.Color.Silver;
            pointer.CapFillGradientType = Dundas.Gauges.WinControl.GradientType.None;
            pointer.CapWidth = 30F;
            pointer.FillColor = System.Drawing.Color.Black;
            pointer.FillGradientType = Dundas.Gauges.WinControl.GradientType.None;
            pointer.Name = "Default";
            pointer.NeedleStyle = Dundas.Gauges.WinControl.NeedleStyle.Triangular;
            pointer.ShadowOffset = 0F;
            pointer.Width = 5F;
            gauge.Pointers.Add(pointer);

            
            // The semi-transparent gray range starts at 0 and is drawn outside the scale.
            range.BorderColor = System.Drawing.Color.Gray;
            range.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            range.FillGradientType = Dundas.Gauges.WinControl.RangeGradientType.None;
            range.Name = "MaxLimit";
            range.Placement = Dundas.Gauges.WinControl.Placement.Outside;
            range.StartValue = 0D;
            gauge.Ranges.Add(range);

            
            scale.BorderColor = System.Drawing.Color.White;
            scale.BorderWidth = 1;
            scale.FillColor = System.Drawing.Color.Black;
            scale.MajorTickMark.BorderWidth = 0;
            scale.MajorTickMark.FillColor = System.Drawing.Color.Black;
            scale.MajorTickMark.Shape = Dundas.Gauges.WinControl.MarkerStyle.Rectangle;
            scale.MajorTickMark.Width = 2F;
            scale.MinorTickMark.BorderWidth = 0;
            scale.MinorTickMark.FillColor = System.Drawing.Color.Black;
            scale.MinorTickMark.Width = 1.5F;
            scale.Name = "Default";
            scale.Radius = 60F;
            scale.ShadowOffset = 0F;
            // The scale sweeps 180 degrees from a 90-degree start with a radius of 60, giving a
            // half-circle dial.
            scale.StartAngle = 90F;
            scale.SweepAngle = 180F;
            scale.Width = 0F;
            gauge.Scales.Add(scale);
            
            gauge.Size.Height = 100F;
            gauge.Size.Width = 100F;
            // The gauge is added only after its pointer, range and scale are attached, so callers
            // can reach them as index 0.
            circularGaugeContainer.CircularGauges.Add(gauge);
            circularGaugeContainer.InternalBackgroundPaint = false;
            // This fixed location and the top-right anchor are starting values; the caller decides
            // the final placement.
            circularGaugeContainer.Location = new System.Drawing.Point(613, 28);
            circularGaugeContainer.Name = "GaugePlaceholder";
            circularGaugeContainer.Size = new System.Drawing.Size(161, 100);
            circularGaugeContainer.TabIndex = 10;
            
            inputValue.Name = "Default";
            // The single input value is added before EndInit, along with the rest of the setup.
            circularGaugeContainer.Values.Add(inputValue);
            ((System.ComponentModel.ISupportInitialize)(circularGaugeContainer)).EndInit();
            return circularGaugeContainer;
        }

        /// <summary>
        /// Assembles one container holding one mechanical-style numeric indicator and one input
        /// value, again set up between BeginInit and EndInit.
        /// </summary>
        private static Dundas.Gauges.WinControl.GaugeContainer InitializeMechanicalNumericIndicator()
        {

            NumericIndicator numericIndicator = new NumericIndicator();
            InputValue inputValue = new InputValue();
            GaugeContainer circularGaugeContainer = new GaugeContainer();


             
             ((System.ComponentModel.ISupportInitialize)(circularGaugeContainer)).BeginInit();

             circularGaugeContainer.BackFrame.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
             circularGaugeContainer.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.TopBottom;
             circularGaugeContainer.BackFrame.BorderWidth = 2;
             circularGaugeContainer.BackFrame.FrameColor = System.Drawing.Color.Gray;
             circularGaugeContainer.BackFrame.FrameGradientEndColor = System.Drawing.Color.Black;
             circularGaugeContainer.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Rectangular;
             circularGaugeContainer.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.Simple;
             circularGaugeContainer.BackFrame.FrameWidth = 0F;
             circularGaugeContainer.InternalBackgroundPaint = false;
             circularGaugeContainer.Location = new System.Drawing.Point(274, 221);
             circularGaugeContainer.Name = "gaugeContainer1";
             // A width of 0 in the minimum and maximum sizes leaves the width free while pinning
             // the height at 40.
             circularGaugeContainer.MaximumSize = new System.Drawing.Size(0, 40);
             circularGaugeContainer.MinimumSize = new System.Drawing.Size(0, 40);
             
             numericIndicator.BackColor = System.Drawing.Color.Transparent;
             numericIndicator.BackGradientEndColor = System.Drawing.Color.Gray;
             numericIndicator.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
             numericIndicator.BorderColor = System.Drawing.Color.Black;
             numericIndicator.BorderWidth = 0;
             numericIndicator.DecimalColor = System.Drawing.Color.White;
             numericIndicator.Decimals = 0;
             numericIndicator.DigitColor = System.Drawing.Color.White;
             // Eight digits with zero decimals means the counter shows whole numbers up to eight
             // digits wide.
             numericIndicator.Digits = 8;
             numericIndicator.IndicatorStyle = Dundas.Gauges.WinControl.NumericIndicatorStyle.Mechanical;
             numericIndicator.LedDimColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
             numericIndicator.Location.X = 0F;
             numericIndicator.Location.Y = 0F;
             numericIndicator.Name = "Indicator1";
             numericIndicator.Parent = "";
             // No sign is drawn, so a negative value would appear without its minus sign.
             numericIndicator.ShowSign = Dundas.Gauges.WinControl.ShowSign.None;
             numericIndicator.Size.Height = 99F;
             numericIndicator.Size.Width = 99F;
             numericIndicator.IndicatorStyle = Dundas.Gauges.WinControl.NumericIndicatorStyle.Mechanical;
             numericIndicator.Value = 0D;
             circularGaugeContainer.NumericIndicators.Add(numericIndicator);
             // The minimum and maximum height of 40 takes precedence over the 36 given here, so
             // the control's height ends up 40 while its width is 200.
             circularGaugeContainer.Size = new System.Drawing.Size(200, 36);
             circularGaugeContainer.TabIndex = 0;
             
             inputValue.Name = "Default";
             circularGaugeContainer.Values.Add(inputValue);
             ((System.ComponentModel.ISupportInitialize)(circularGaugeContainer)).EndInit();
            return circularGaugeContainer;
        }

    }

}
