/*
 * Shows the open work orders of the owner's current item in one grid. Setting Owner subscribes to
 * the owner's master change event. That event and the control's Load both clear the shared
 * WorkOrdersView table, refill it by item id, and bind the grid through a view filtered to state
 * 'Open'. Double-clicking a row with a single selection passes that row's work order id to the
 * owner's WorkItem. The constructor recolors the grid with the user's brand palette.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Service;
using GARMEVIO.Enterprise.Models.DataSets;
using GARMEVIO.Users.Contracts;

namespace GARMEVIO.Enterprise.Views.Item.SubControls {
    [SmartPart]
    public class ctrOpenWorkOrders : UserControl, IDetailSubControl {
        private void RecolorControls() {

            ColorPalette brandingPalette = TWUser.Instance.BrandPalette;

            // Recolors only for a non-default palette, so otherwise the designer colors from
            // InitializeComponent stay.
            if (!brandingPalette.IsDefault()) {
                ultraGridWorkOrders.RecolorDisplayLayout(brandingPalette);
            }
        }

        private IItemDetail _parent;
        public IItemDetail Owner
        {
            get { return _parent; }
            set {
                // A null value is ignored, keeping any previous owner and its subscription.
                if (value == null) return;
                _parent = value;
                _parent.MasterChangeEvent += Parent_MasterChangeEvent;
            }
        }

        #region Gets / Sets - Position
        private Guid? SelectedWorkOrderId {
            get {
                // Gives null unless exactly one row is selected; the Guid constructor throws if
                // the cell text is not a GUID.
                if (ultraGridWorkOrders.Selected.Rows.Count != 1) return null;
                string id = ultraGridWorkOrders.Selected.Rows[0].Cells["workOrderId"].Value.ToString();
                return new Guid(id);
            }
        }
        #endregion

        readonly WorkOrdersView _workOrders = new WorkOrdersView();

        #region constructor
        ctrOpenWorkOrders() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Owner is set before the control can load, because UpdateDisplay reads _parent.ItemRow.
        /// </summary>
        public ctrOpenWorkOrders(IItemDetail parent) : this() {
            this.Owner = parent;
            RecolorControls();
        }
        #endregion

        #region Events

        void Parent_MasterChangeEvent(object sender, EventArgs e) {
            UpdateDisplay();
        }

        void ctrServiceSchedule_Load(object sender, EventArgs e) {
            UpdateDisplay();
        }

        private void ultraGridWorkOrders_DoubleClickRow(object sender, DoubleClickRowEventArgs e) {
            if (this.SelectedWorkOrderId == null) return;
                
            _parent.WorkItem.ViewWorkOrder(this.SelectedWorkOrderId.Value);
        } 
        #endregion

        #region Functions
        private void ClearDisplay() {
            _workOrders.DataTable.Clear();
        }

        private void UpdateDisplay() {
            // Clearing first means an owner without an item row shows an empty grid, not the
            // previous item's orders.
            ClearDisplay();
            if (_parent.ItemRow == null) return;
            Update_WorkOrdersGrid();
        }

        void Update_WorkOrdersGrid() {
            _workOrders.FillByItemId(_parent.ItemRow.ItemId, false, "Charges");
            // The filter hides non-open rows only in the view; the table still holds every fetched
            // order.
            var view = new DataView(_workOrders.DataTable) {RowFilter = "state = 'Open'"};
            this.ultraGridWorkOrders.DataSource = view;

            // After rebinding nothing is selected, so SelectedWorkOrderId stays null until the
            // user picks a row.
            this.ultraGridWorkOrders.Selected.Rows.Clear();
            this.ultraGridWorkOrders.ActiveRow = null;
        }
        #endregion

        #region IValidator Members

        public void Validate(Validator validator) {
        }

        #endregion

        IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcNumber = new Infragistics.Win.UltraWinGrid.UltraGridColumn("number");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcStatus = new Infragistics.Win.UltraWinGrid.UltraGridColumn("status");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcState = new Infragistics.Win.UltraWinGrid.UltraGridColumn("state");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcServiceRequestNote = new Infragistics.Win.UltraWinGrid.UltraGridColumn("serviceRequestNote");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcCreatedOn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("createdOn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcPriorityLevel = new Infragistics.Win.UltraWinGrid.UltraGridColumn("priorityLevel");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            this.ultraGridWorkOrders = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridWorkOrders)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGridWorkOrders
            // 
            this.ultraGridWorkOrders.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(182)))), ((int)(((byte)(74)))));
            this.ultraGridWorkOrders.DisplayLayout.Appearance = appearance1;
            this.ultraGridWorkOrders.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ugcNumber.Header.Caption = "No.";
            ugcNumber.Header.VisiblePosition = 0;
            ugcNumber.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 20);
            ugcNumber.RowLayoutColumnInfo.OriginX = 0;
            ugcNumber.RowLayoutColumnInfo.OriginY = 0;
            ugcNumber.RowLayoutColumnInfo.SpanX = 2;
            ugcNumber.RowLayoutColumnInfo.SpanY = 2;
            ugcNumber.Width = 34;
            ugcStatus.Header.Caption = "Status";
            ugcStatus.Header.VisiblePosition = 1;
            ugcStatus.RowLayoutColumnInfo.OriginX = 4;
            ugcStatus.RowLayoutColumnInfo.OriginY = 0;
            ugcStatus.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
            ugcStatus.RowLayoutColumnInfo.SpanX = 2;
            ugcStatus.RowLayoutColumnInfo.SpanY = 2;
            ugcStatus.Width = 74;
            ugcState.Header.Caption = "State";
            ugcState.Header.VisiblePosition = 3;
            ugcState.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 23);
            ugcState.RowLayoutColumnInfo.OriginX = 6;
            ugcState.RowLayoutColumnInfo.OriginY = 0;
            ugcState.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(68, 0);
            ugcState.RowLayoutColumnInfo.SpanX = 2;
            ugcState.RowLayoutColumnInfo.SpanY = 2;
            ugcServiceRequestNote.Header.Caption = "Service Request Note";
            ugcServiceRequestNote.Header.VisiblePosition = 4;
            ugcServiceRequestNote.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(23, 23);
            ugcServiceRequestNote.RowLayoutColumnInfo.OriginX = 8;
            ugcServiceRequestNote.RowLayoutColumnInfo.OriginY = 0;
            ugcServiceRequestNote.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(388, 0);
            ugcServiceRequestNote.RowLayoutColumnInfo.SpanX = 2;
            ugcServiceRequestNote.RowLayoutColumnInfo.SpanY = 2;
            ugcCreatedOn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ugcCreatedOn.Header.Caption = "Created";
            ugcCreatedOn.Header.VisiblePosition = 2;
            ugcCreatedOn.RowLayoutColumnInfo.OriginX = 10;
            ugcCreatedOn.RowLayoutColumnInfo.OriginY = 0;
            ugcCreatedOn.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(77, 0);
            ugcCreatedOn.RowLayoutColumnInfo.SpanX = 2;
            ugcCreatedOn.RowLayoutColumnInfo.SpanY = 2;
            ugcCreatedOn.Width = 71;
            ugcPriorityLevel.Header.Caption = "Priority";
            ugcPriorityLevel.Header.VisiblePosition = 5;
            ugcPriorityLevel.RowLayoutColumnInfo.OriginX = 2;
            ugcPriorityLevel.RowLayoutColumnInfo.OriginY = 0;
            ugcPriorityLevel.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(68, 0);
            ugcPriorityLevel.RowLayoutColumnInfo.SpanX = 2;
            ugcPriorityLevel.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ugcNumber,
            ugcStatus,
            ugcState,
            ugcServiceRequestNote,
            ugcCreatedOn,
            ugcPriorityLevel});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGridWorkOrders.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGridWorkOrders.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGridWorkOrders.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridWorkOrders.DisplayLayout.GroupByBox.Appearance = appearance6;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridWorkOrders.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            this.ultraGridWorkOrders.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGridWorkOrders.DisplayLayout.GroupByBox.Hidden = true;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance10.BackColor2 = System.Drawing.SystemColors.Control;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop25Percent;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridWorkOrders.DisplayLayout.GroupByBox.PromptAppearance = appearance10;
            this.ultraGridWorkOrders.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridWorkOrders.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGridWorkOrders.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGridWorkOrders.DisplayLayout.Override.ActiveCellAppearance = appearance11;
            appearance12.TextVAlignAsString = "Bottom";
            this.ultraGridWorkOrders.DisplayLayout.Override.ActiveRowAppearance = appearance12;
            this.ultraGridWorkOrders.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ultraGridWorkOrders.DisplayLayout.Override.AllowRowLayoutCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.Both;
            this.ultraGridWorkOrders.DisplayLayout.Override.AllowRowLayoutColMoving = Infragistics.Win.Layout.GridBagLayoutAllowMoving.None;
            this.ultraGridWorkOrders.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridWorkOrders.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGridWorkOrders.DisplayLayout.Override.CardAreaAppearance = appearance13;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            appearance14.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGridWorkOrders.DisplayLayout.Override.CellAppearance = appearance14;
            this.ultraGridWorkOrders.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGridWorkOrders.DisplayLayout.Override.CellPadding = 0;
            appearance15.BackColor = System.Drawing.SystemColors.Control;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop25Percent;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridWorkOrders.DisplayLayout.Override.GroupByRowAppearance = appearance15;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(218)))), ((int)(((byte)(165)))));
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(150)))), ((int)(((byte)(14)))));
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.TextHAlignAsString = "Left";
            this.ultraGridWorkOrders.DisplayLayout.Override.HeaderAppearance = appearance16;
            this.ultraGridWorkOrders.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ultraGridWorkOrders.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGridWorkOrders.DisplayLayout.Override.RowAlternateAppearance = appearance17;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            appearance18.TextVAlignAsString = "Bottom";
            this.ultraGridWorkOrders.DisplayLayout.Override.RowAppearance = appearance18;
            this.ultraGridWorkOrders.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.TextVAlignAsString = "Bottom";
            this.ultraGridWorkOrders.DisplayLayout.Override.SelectedRowAppearance = appearance19;
            this.ultraGridWorkOrders.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGridWorkOrders.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGridWorkOrders.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridWorkOrders.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridWorkOrders.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGridWorkOrders.Location = new System.Drawing.Point(10, 10);
            this.ultraGridWorkOrders.Name = "ultraGridWorkOrders";
            this.ultraGridWorkOrders.Size = new System.Drawing.Size(762, 309);
            this.ultraGridWorkOrders.TabIndex = 21;
            this.ultraGridWorkOrders.Text = "ultraGrid";
            this.ultraGridWorkOrders.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGridWorkOrders_DoubleClickRow);
            // 
            // ctrServiceSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGridWorkOrders);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ctrServiceSchedule";
            this.Size = new System.Drawing.Size(786, 359);
            this.Load += new System.EventHandler(this.ctrServiceSchedule_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridWorkOrders)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridWorkOrders;
    }
}
