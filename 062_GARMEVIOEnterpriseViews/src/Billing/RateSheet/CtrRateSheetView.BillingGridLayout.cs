/*
 * Sets up the billing grid's layout, appearances and 48 data-source columns, wires its cell and
 * mouse handlers and the related-charge menu, and places the toolbar dock areas before finishing
 * layout and initialization.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using C1.Win.C1Report;
using CefSharp;
using CefSharp.WinForms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Newtonsoft.Json;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using GARMEVIO.Enterprise.Share.Utility;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Notifications.Contracts;
using GARMEVIO.Users.Contracts;

namespace GARMEVIO.Enterprise.Views.Billing.RateSheet
{
    public partial class CtrRateSheetView : TWUserControl, IRateSheetPublishExcelView, IRateSheetImportExcelView
    {
        #region " Designer "

        /// <summary>
        /// Newly loaded grid columns start hidden, and the grid commits each cell edit as it
        /// changes.
        /// </summary>
        private void InitializeComponentPart3()
        {
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("masterId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("billingCalculationMethodsId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("relatedMasterId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("category");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("model");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("doNotBill");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("baseCost");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("initialChargePercent");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("initialCharge");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("returnCreditPercent");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("returnCharge");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("hourlyRatePercent");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("hourlyRate");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dailyRatePercent");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dailyTotal");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dailyRate");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("weeklyRatePercent");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("weeklyTotal");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("weeklyRate");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("monthlyRatePercent");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("monthlyTotal");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("monthlyRate");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("idleRatePercent");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("idleRateEnabled");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("idleRate");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("maintenanceRatePromoteAtPercent");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("maintenanceRateEnabled");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn29 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("maintenanceRate");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn30 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("maintenanceRatePercent");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn31 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("maintenanceRatePromoteAt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn32 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("minChargeEnabled");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn33 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("minimumChargePercent");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn34 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("minCharge");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn35 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("maxChargeEnabled");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn36 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("maxCharge");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn37 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("maxChargePercent");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn38 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("lossCharge");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn39 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("lossChargeEnabled");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn40 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("lossChargePercent");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn41 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("lossChargeDeductFromTotal");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn42 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("chargeAccountNo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn43 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("creditAccountNo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn44 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("costCodeId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn45 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("maintenanceRateEnabledAtJob");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn46 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("maxChargeEnabledAtJob");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn47 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("rateSheetChargeId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn48 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("maxPeriodEnabled");
            this.ultraGridBilling.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridBilling.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance37.TextVAlignAsString = "Bottom";
            this.ultraGridBilling.DisplayLayout.EmptyRowSettings.RowAppearance = appearance37;
            this.ultraGridBilling.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance38.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance38.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance38.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridBilling.DisplayLayout.GroupByBox.Appearance = appearance38;
            appearance39.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridBilling.DisplayLayout.GroupByBox.BandLabelAppearance = appearance39;
            this.ultraGridBilling.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance40.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance40.BackColor2 = System.Drawing.SystemColors.Control;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance40.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridBilling.DisplayLayout.GroupByBox.PromptAppearance = appearance40;
            this.ultraGridBilling.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridBilling.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGridBilling.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance41.BorderColor = System.Drawing.Color.Red;
            this.ultraGridBilling.DisplayLayout.Override.ActiveCellAppearance = appearance41;
            appearance42.TextVAlignAsString = "Bottom";
            this.ultraGridBilling.DisplayLayout.Override.ActiveRowAppearance = appearance42;
            appearance43.TextVAlignAsString = "Bottom";
            this.ultraGridBilling.DisplayLayout.Override.AddRowAppearance = appearance43;
            this.ultraGridBilling.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            appearance44.BorderColor = System.Drawing.Color.Silver;
            this.ultraGridBilling.DisplayLayout.Override.CellAppearance = appearance44;
            this.ultraGridBilling.DisplayLayout.Override.CellPadding = 0;
            appearance45.TextVAlignAsString = "Bottom";
            this.ultraGridBilling.DisplayLayout.Override.DataErrorRowAppearance = appearance45;
            appearance46.TextVAlignAsString = "Bottom";
            this.ultraGridBilling.DisplayLayout.Override.FilteredInRowAppearance = appearance46;
            appearance47.TextVAlignAsString = "Bottom";
            this.ultraGridBilling.DisplayLayout.Override.FilteredOutRowAppearance = appearance47;
            this.ultraGridBilling.DisplayLayout.Override.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
            appearance48.BackColor = System.Drawing.SystemColors.Control;
            appearance48.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance48.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance48.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridBilling.DisplayLayout.Override.GroupByRowAppearance = appearance48;
            appearance49.FontData.BoldAsString = "True";
            appearance49.TextHAlignAsString = "Center";
            appearance49.TextVAlignAsString = "Bottom";
            this.ultraGridBilling.DisplayLayout.Override.HeaderAppearance = appearance49;
            this.ultraGridBilling.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridBilling.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance50.TextVAlignAsString = "Bottom";
            this.ultraGridBilling.DisplayLayout.Override.RowAlternateAppearance = appearance50;
            appearance51.BackColor = System.Drawing.SystemColors.Window;
            appearance51.BorderColor = System.Drawing.Color.Silver;
            appearance51.TextVAlignAsString = "Bottom";
            this.ultraGridBilling.DisplayLayout.Override.RowAppearance = appearance51;
            appearance52.TextVAlignAsString = "Bottom";
            this.ultraGridBilling.DisplayLayout.Override.RowPreviewAppearance = appearance52;
            this.ultraGridBilling.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridBilling.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance53.TextVAlignAsString = "Bottom";
            this.ultraGridBilling.DisplayLayout.Override.SelectedRowAppearance = appearance53;
            this.ultraGridBilling.DisplayLayout.Override.WrapHeaderText = DefaultableBoolean.True;
            this.ultraGridBilling.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultraGridBilling.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridBilling.DisplayLayout.UseFixedHeaders = true;
            this.ultraGridBilling.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridBilling.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGridBilling.Location = new System.Drawing.Point(3, 3);
            this.ultraGridBilling.Name = "ultraGridBilling";
            this.ultraGridBilling.Size = new System.Drawing.Size(982, 454);
            this.ultraGridBilling.TabIndex = 2;
            this.ultraGridBilling.Text = "ultraGridBilling";
            this.ultraGridBilling.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
            this.ultraGridBilling.CellListSelect += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid_CellListSelect);
            this.ultraGridBilling.MouseClick += new MouseEventHandler(this.ultraGrid_MouseClick);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19,
            ultraDataColumn20,
            ultraDataColumn21,
            ultraDataColumn22,
            ultraDataColumn23,
            ultraDataColumn24,
            ultraDataColumn25,
            ultraDataColumn26,
            ultraDataColumn27,
            ultraDataColumn28,
            ultraDataColumn29,
            ultraDataColumn30,
            ultraDataColumn31,
            ultraDataColumn32,
            ultraDataColumn33,
            ultraDataColumn34,
            ultraDataColumn35,
            ultraDataColumn36,
            ultraDataColumn37,
            ultraDataColumn38,
            ultraDataColumn39,
            ultraDataColumn40,
            ultraDataColumn41,
            ultraDataColumn42,
            ultraDataColumn43,
            ultraDataColumn44,
            ultraDataColumn45,
            ultraDataColumn46,
            ultraDataColumn47,
            ultraDataColumn48});
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addRelatedChargeToolStripMenuItem,
            this.removeRelatedChargeToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(201, 48);
            //
            // addRelatedChargeToolStripMenuItem
            //
            this.addRelatedChargeToolStripMenuItem.Name = "addRelatedChargeToolStripMenuItem";
            this.addRelatedChargeToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.addRelatedChargeToolStripMenuItem.Text = "Add Related Charge";
            this.addRelatedChargeToolStripMenuItem.Click += new System.EventHandler(this.addRelatedChargeToolStripMenuItem_Click);
            //
            // removeRelatedChargeToolStripMenuItem
            //
            this.removeRelatedChargeToolStripMenuItem.Name = "removeRelatedChargeToolStripMenuItem";
            this.removeRelatedChargeToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.removeRelatedChargeToolStripMenuItem.Text = "Remove Related Charge";
            this.removeRelatedChargeToolStripMenuItem.Click += new System.EventHandler(this.removeRelatedChargeToolStripMenuItem_Click);
            //
            // _ctrHourlyUsage_Toolbars_Dock_Area_Top
            //
            this._ctrHourlyUsage_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrHourlyUsage_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._ctrHourlyUsage_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctrHourlyUsage_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrHourlyUsage_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ctrHourlyUsage_Toolbars_Dock_Area_Top.Name = "_ctrHourlyUsage_Toolbars_Dock_Area_Top";
            this._ctrHourlyUsage_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(996, 0);
            this._ctrHourlyUsage_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            //
            // _ctrHourlyUsage_Toolbars_Dock_Area_Bottom
            //
            this._ctrHourlyUsage_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrHourlyUsage_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._ctrHourlyUsage_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctrHourlyUsage_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrHourlyUsage_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 518);
            this._ctrHourlyUsage_Toolbars_Dock_Area_Bottom.Name = "_ctrHourlyUsage_Toolbars_Dock_Area_Bottom";
            this._ctrHourlyUsage_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(996, 0);
            this._ctrHourlyUsage_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            //
            // _ctrHourlyUsage_Toolbars_Dock_Area_Left
            //
            this._ctrHourlyUsage_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrHourlyUsage_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._ctrHourlyUsage_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctrHourlyUsage_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrHourlyUsage_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ctrHourlyUsage_Toolbars_Dock_Area_Left.Name = "_ctrHourlyUsage_Toolbars_Dock_Area_Left";
            this._ctrHourlyUsage_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 518);
            this._ctrHourlyUsage_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            //
            // _ctrHourlyUsage_Toolbars_Dock_Area_Right
            //
            this._ctrHourlyUsage_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrHourlyUsage_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._ctrHourlyUsage_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctrHourlyUsage_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrHourlyUsage_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(996, 0);
            this._ctrHourlyUsage_Toolbars_Dock_Area_Right.Name = "_ctrHourlyUsage_Toolbars_Dock_Area_Right";
            this._ctrHourlyUsage_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 518);
            this._ctrHourlyUsage_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            //
            // _ctrRateSheet_Toolbars_Dock_Area_Left
            //
            this._ctrRateSheet_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrRateSheet_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._ctrRateSheet_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctrRateSheet_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrRateSheet_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ctrRateSheet_Toolbars_Dock_Area_Left.Name = "_ctrRateSheet_Toolbars_Dock_Area_Left";
            this._ctrRateSheet_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 518);
            this._ctrRateSheet_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            //
            // _ctrRateSheet_Toolbars_Dock_Area_Right
            //
            this._ctrRateSheet_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrRateSheet_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._ctrRateSheet_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctrRateSheet_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrRateSheet_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(996, 0);
            this._ctrRateSheet_Toolbars_Dock_Area_Right.Name = "_ctrRateSheet_Toolbars_Dock_Area_Right";
            this._ctrRateSheet_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 518);
            this._ctrRateSheet_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            //
            // _ctrRateSheet_Toolbars_Dock_Area_Top
            //
            this._ctrRateSheet_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrRateSheet_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._ctrRateSheet_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctrRateSheet_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrRateSheet_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ctrRateSheet_Toolbars_Dock_Area_Top.Name = "_ctrRateSheet_Toolbars_Dock_Area_Top";
            this._ctrRateSheet_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(996, 0);
            this._ctrRateSheet_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            //
            // _ctrRateSheet_Toolbars_Dock_Area_Bottom
            //
            this._ctrRateSheet_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrRateSheet_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._ctrRateSheet_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctrRateSheet_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrRateSheet_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 518);
            this._ctrRateSheet_Toolbars_Dock_Area_Bottom.Name = "_ctrRateSheet_Toolbars_Dock_Area_Bottom";
            this._ctrRateSheet_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(996, 0);
            this._ctrRateSheet_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            //
            // errorProvider1
            //
            this.errorProvider1.ContainerControl = this;
            //
            // CtrRateSheetView
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this._ctrHourlyUsage_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctrHourlyUsage_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctrLostFoundBrowser_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctrLostFoundBrowser_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctrRateSheet_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctrRateSheet_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctrHourlyUsage_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ctrHourlyUsage_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._ctrLostFoundBrowser_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._ctrRateSheet_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ctrRateSheet_Toolbars_Dock_Area_Bottom);
            this.Name = "CtrRateSheetView";
            this.Size = new System.Drawing.Size(996, 518);
            this.Load += new System.EventHandler(this.ctrRateSheet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActivityIndicator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridJobCost)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbx2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBilling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
