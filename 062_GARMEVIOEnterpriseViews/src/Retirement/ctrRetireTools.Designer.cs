using System.ComponentModel;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;

namespace GARMEVIO.Enterprise.Views.Retirement
{
    public partial class ctrRetireTools
    {
        private IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrRetireTools));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("quantity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("notes");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costCenterIdFrom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costCodeIdFrom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("organizationId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemStatueId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kitId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("personalIssue");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("entityId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ownerId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("managerId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("returnToId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RetiredAtEntityId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("retiredAtResponsiblePartyId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("retirementTypeId");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();

            this.errorProvider1 = new ErrorProvider(this.components);
            this.pbxWarning = new System.Windows.Forms.PictureBox();
            this.ultraGrid = new ListSearchUltraGrid();
            this.ctrRetireTools_Fill_Panel = new System.Windows.Forms.Panel();
            this.lblRetiredAtEntityHeader = new System.Windows.Forms.Label();
            this.dtpRetireTime = new System.Windows.Forms.DateTimePicker();
            this.lblRetireDate = new System.Windows.Forms.Label();
            this.dtpRetireDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cbxRetiredAtEntity = new ListSearchComboBox();
            this.lblRetiredAtResponsiblePartyHeader = new System.Windows.Forms.Label();
            this.cbxRetiredAtResponsibleParty = new ListSearchComboBox();
            this.lblReasonHeader = new System.Windows.Forms.Label();
            this.cbxReason = new ListSearchComboBox();

            ((System.ComponentModel.ISupportInitialize)(this.pbxWarning)).BeginInit();
            ((ISupportInitialize)(this.ultraGrid)).BeginInit();
            this.ctrRetireTools_Fill_Panel.SuspendLayout();
            ((ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();

            this.pbxWarning.Image = ((System.Drawing.Image)(resources.GetObject("pbxWarning.Image")));
            this.pbxWarning.Location = new System.Drawing.Point(21, 18);
            this.pbxWarning.Name = "pbxWarning";
            this.pbxWarning.Size = new System.Drawing.Size(32, 32);
            this.pbxWarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbxWarning.TabIndex = 11;
            this.pbxWarning.TabStop = false;

            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(150)))), ((int)(((byte)(14)))));
            this.ultraGrid.DisplayLayout.Appearance = appearance1;
            this.ultraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;

            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Number";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 23);
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(58, 0);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Width = 14;
            ultraGridColumn3.Header.Caption = "Description";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 23);
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(195, 0);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.Width = 183;
            ultraGridColumn4.Header.Caption = "Qty";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.IntegerWithSpin;
            ultraGridColumn4.Width = 50;
            ultraGridColumn5.Header.Caption = "Notes";
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.Width = 102;

            ultraGridColumn31.Header.Caption = "Retired At";
            ultraGridColumn31.Header.VisiblePosition = 4;
            ultraGridColumn31.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn31.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn31.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(151, 0);
            ultraGridColumn31.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn31.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn31.Width = 67;
            ultraGridColumn28.Header.Caption = "Responsible Party";
            ultraGridColumn28.Header.VisiblePosition = 5;
            ultraGridColumn28.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn28.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn28.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(151, 0);
            ultraGridColumn28.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn28.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn28.Width = 67;

            ultraGridColumn17.Header.Caption = "Cost Center";
            ultraGridColumn17.Header.VisiblePosition = 6;
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(124, 0);
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn17.Width = 72;
            ultraGridColumn18.Header.Caption = "Cost Code";
            ultraGridColumn18.Header.VisiblePosition = 7;
            ultraGridColumn18.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn18.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn18.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn18.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn18.Width = 85;
            ultraGridColumn29.Header.Caption = "Reason";
            ultraGridColumn29.Header.VisiblePosition = 8;
            ultraGridColumn29.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn29.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn29.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(124, 0);
            ultraGridColumn29.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn29.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn29.Width = 72;
            ultraGridColumn29.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn29.Header.ToolTipText = GetReasonTooltip();

            ultraGridColumn19.Header.VisiblePosition = 8;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn19.Width = 52;
            ultraGridColumn20.Header.Caption = "Status";
            ultraGridColumn20.Header.VisiblePosition = 9;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn20.Width = 71;
            ultraGridColumn21.Header.VisiblePosition = 10;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn21.Width = 56;
            ultraGridColumn22.Header.Caption = "PI";
            ultraGridColumn22.Header.VisiblePosition = 11;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn22.Width = 64;
            ultraGridColumn23.Header.VisiblePosition = 12;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn23.Width = 61;
            ultraGridColumn24.Header.Caption = "Type";
            ultraGridColumn24.Header.VisiblePosition = 13;
            ultraGridColumn24.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn24.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn24.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn24.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn24.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn24.Width = 74;
            ultraGridColumn25.Header.VisiblePosition = 14;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn25.Width = 137;
            ultraGridColumn26.Header.VisiblePosition = 15;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn26.Width = 173;
            ultraGridColumn27.Header.VisiblePosition = 16;
            ultraGridColumn27.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn31,
            ultraGridColumn28,
            ultraGridColumn29});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid.DisplayLayout.GroupByBox.Appearance = appearance18;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance19;
            this.ultraGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.ultraGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGrid.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.ultraGrid.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance20.TextVAlignAsString = "Bottom";
            this.ultraGrid.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.ultraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.ultraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dashed;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid.DisplayLayout.Override.CellAppearance = appearance12;
            this.ultraGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(218)))), ((int)(((byte)(165)))));
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(150)))), ((int)(((byte)(14)))));
            appearance4.TextHAlignAsString = "Left";
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance4;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.TextVAlignAsString = "Bottom";
            this.ultraGrid.DisplayLayout.Override.RowAlternateAppearance = appearance8;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            appearance13.TextVAlignAsString = "Bottom";
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance13;
            this.ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.TextVAlignAsString = "Bottom";
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance14;
            this.ultraGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ultraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(21, 114);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(1174, 317);
            this.ultraGrid.TabIndex = 17;
            this.ultraGrid.Text = "ultraGrid1";
            this.ultraGrid.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ultraGrid_BeforeCellActivate);

            this.ctrRetireTools_Fill_Panel.AutoScroll = true;
            this.ctrRetireTools_Fill_Panel.AutoScrollMinSize = new System.Drawing.Size(695, 249);
            this.ctrRetireTools_Fill_Panel.Controls.Add(this.lblRetiredAtResponsiblePartyHeader);
            this.ctrRetireTools_Fill_Panel.Controls.Add(this.cbxRetiredAtResponsibleParty);
            this.ctrRetireTools_Fill_Panel.Controls.Add(this.lblRetiredAtEntityHeader);
            this.ctrRetireTools_Fill_Panel.Controls.Add(this.dtpRetireTime);
            this.ctrRetireTools_Fill_Panel.Controls.Add(this.lblRetireDate);
            this.ctrRetireTools_Fill_Panel.Controls.Add(this.dtpRetireDate);
            this.ctrRetireTools_Fill_Panel.Controls.Add(this.label3);
            this.ctrRetireTools_Fill_Panel.Controls.Add(this.label2);
            this.ctrRetireTools_Fill_Panel.Controls.Add(this.label1);
            this.ctrRetireTools_Fill_Panel.Controls.Add(this.btnOk);
            this.ctrRetireTools_Fill_Panel.Controls.Add(this.btnCancel);
            this.ctrRetireTools_Fill_Panel.Controls.Add(this.ultraGrid);
            this.ctrRetireTools_Fill_Panel.Controls.Add(this.pbxWarning);
            this.ctrRetireTools_Fill_Panel.Controls.Add(this.cbxRetiredAtEntity);
            this.ctrRetireTools_Fill_Panel.Controls.Add(this.lblReasonHeader);
            this.ctrRetireTools_Fill_Panel.Controls.Add(this.cbxReason);
            this.ctrRetireTools_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ctrRetireTools_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrRetireTools_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.ctrRetireTools_Fill_Panel.Name = "ctrRetireTools_Fill_Panel";
            this.ctrRetireTools_Fill_Panel.Size = new System.Drawing.Size(1210, 473);
            this.ctrRetireTools_Fill_Panel.TabIndex = 0;

            this.lblRetiredAtEntityHeader.AutoSize = true;
            this.lblRetiredAtEntityHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRetiredAtEntityHeader.Location = new System.Drawing.Point(309, 93);
            this.lblRetiredAtEntityHeader.Name = "lblRetiredAtEntityHeader";
            this.lblRetiredAtEntityHeader.Size = new System.Drawing.Size(80, 13);
            this.lblRetiredAtEntityHeader.TabIndex = 22;
            this.lblRetiredAtEntityHeader.Text = "Retired At :";

            this.dtpRetireTime.CustomFormat = "hh:mm tt";
            this.dtpRetireTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRetireTime.Location = new System.Drawing.Point(225, 87);
            this.dtpRetireTime.Name = "dtpRetireTime";
            this.dtpRetireTime.ShowUpDown = true;
            this.dtpRetireTime.Size = new System.Drawing.Size(68, 31);
            this.dtpRetireTime.TabIndex = 21;

            this.lblRetireDate.AutoSize = true;
            this.lblRetireDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRetireDate.Location = new System.Drawing.Point(18, 93);
            this.lblRetireDate.Name = "lblRetireDate";
            this.lblRetireDate.Size = new System.Drawing.Size(190, 24);
            this.lblRetireDate.TabIndex = 20;
            this.lblRetireDate.Text = "Retirement Date :";

            this.dtpRetireDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpRetireDate.Location = new System.Drawing.Point(132, 87);
            this.dtpRetireDate.MinDate = new System.DateTime(1990, 1, 1, 0, 0, 0, 0);
            this.dtpRetireDate.Name = "dtpRetireDate";
            this.dtpRetireDate.Size = new System.Drawing.Size(87, 31);
            this.dtpRetireDate.TabIndex = 1;
            this.dtpRetireDate.TabStop = false;
            this.dtpRetireDate.Value = new System.DateTime(2016, 6, 27, 10, 57, 31, 0);

            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(77, 56);
            this.label3.Margin = new System.Windows.Forms.Padding(3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(562, 29);
            this.label3.TabIndex = 19;
            this.label3.Text = "If the tool is later encountered during a transfer or if it is scanned, the tool may then be reinstated and placed back into normal service.";

            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(77, 37);
            this.label2.Margin = new System.Windows.Forms.Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(744, 24);
            this.label2.TabIndex = 19;
            this.label2.Text = "It will no longer appear in the Tool Browser or on in-service tool reports.";

            this.label1.Location = new System.Drawing.Point(77, 18);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(967, 24);
            this.label1.TabIndex = 19;
            this.label1.Text = "You are about to retire tools. When a tool is retired, it is removed from normal service and placed into the Retired Tools List. If desired, the tool may be reinstated and placed back into normal service.";

            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(983, 437);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 18;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);

            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1064, 437);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);

            this.cbxRetiredAtEntity.AddBlankOption = true;
            this.cbxRetiredAtEntity.AddNewOption = false;
            this.cbxRetiredAtEntity.BackColor = System.Drawing.Color.White;
            this.cbxRetiredAtEntity.Enabled = true;
            this.cbxRetiredAtEntity.FormattingEnabled = true;
            this.cbxRetiredAtEntity.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Entities;
            this.cbxRetiredAtEntity.Location = new System.Drawing.Point(396, 87);
            this.cbxRetiredAtEntity.Name = "cbxRetiredAtEntity";
            this.cbxRetiredAtEntity.SelectedValue = null;
            this.cbxRetiredAtEntity.Size = new System.Drawing.Size(121, 21);
            this.cbxRetiredAtEntity.TabIndex = 23;
            this.cbxRetiredAtEntity.SelectedIdChanged += this.cbxRetiredAtEntity_SelectedIdChanged;

            // 
            // lblRetiredAtResponsiblePartyHeader
            // 
            this.lblRetiredAtResponsiblePartyHeader.AutoSize = true;
            this.lblRetiredAtResponsiblePartyHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRetiredAtResponsiblePartyHeader.Location = new System.Drawing.Point(535, 93);
            this.lblRetiredAtResponsiblePartyHeader.Name = "lblRetiredAtResponsiblePartyHeader";
            this.lblRetiredAtResponsiblePartyHeader.Size = new System.Drawing.Size(112, 13);
            this.lblRetiredAtResponsiblePartyHeader.TabIndex = 24;
            this.lblRetiredAtResponsiblePartyHeader.Text = "Responsible Party :";
            // 
            // cbxRetiredAtResponsibleParty
            // 

            this.cbxRetiredAtResponsibleParty.AddBlankOption = true;
            this.cbxRetiredAtResponsibleParty.AddNewOption = false;
            this.cbxRetiredAtResponsibleParty.BackColor = System.Drawing.Color.White;
            this.cbxRetiredAtResponsibleParty.Enabled = false;
            this.cbxRetiredAtResponsibleParty.FormattingEnabled = true;
            this.cbxRetiredAtResponsibleParty.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Entities;
            this.cbxRetiredAtResponsibleParty.Location = new System.Drawing.Point(653, 87);
            this.cbxRetiredAtResponsibleParty.Name = "cbxRetiredAtResponsibleParty";
            this.cbxRetiredAtResponsibleParty.SelectedValue = null;
            this.cbxRetiredAtResponsibleParty.Size = new System.Drawing.Size(121, 21);
            this.cbxRetiredAtResponsibleParty.TabIndex = 25;
            this.cbxRetiredAtResponsibleParty.SelectedIdChanged += new System.EventHandler<System.EventArgs>(this.cbxRetiredAtResponsibleParty_SelectedIdChanged);
            // 
            // lblReasonHeader
            // 
            this.lblReasonHeader.AutoSize = true;
            this.lblReasonHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReasonHeader.Location = new System.Drawing.Point(792, 93);
            this.lblReasonHeader.Name = "lblReasonHeader";

            this.lblReasonHeader.TabIndex = 26;
            this.lblReasonHeader.Text = "*Reason :";
            // 
            // cbxReason
            // 
            this.cbxReason.AddBlankOption = true;
            this.cbxReason.AddNewOption = false;
            this.cbxReason.BackColor = System.Drawing.Color.White;
            this.cbxReason.Enabled = true;
            this.cbxReason.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.RetirementTypes;
            this.cbxReason.Location = new System.Drawing.Point(860, 87);
            this.cbxReason.Name = "cbxReason";
            this.cbxReason.Size = new System.Drawing.Size(121, 21);
            this.cbxReason.TabIndex = 27;
            this.cbxReason.SelectedValue = null;
            this.cbxReason.SelectedIdChanged += this.cbxReason_SelectedIdChanged;

            this.errorProvider1.ContainerControl = this;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(695, 249);
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ctrRetireTools_Fill_Panel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ctrRetireTools";
            this.Size = new System.Drawing.Size(1200, 473);

            ((System.ComponentModel.ISupportInitialize)(this.pbxWarning)).EndInit();
            ((ISupportInitialize)(this.ultraGrid)).EndInit();
            this.ctrRetireTools_Fill_Panel.ResumeLayout(false);
            this.ctrRetireTools_Fill_Panel.PerformLayout();
            ((ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
        private PictureBox pbxWarning;
        private ListSearchUltraGrid ultraGrid;
        private Panel ctrRetireTools_Fill_Panel;
        private Button btnOk;
        private Button btnCancel;
        private Label label3;
        private ListSearchComboBox cbxReason;
        private Label label2;
        private Label label1;
        private DateTimePicker dtpRetireDate;
        private Label lblRetireDate;
        private DateTimePicker dtpRetireTime;
        private Label lblRetiredAtEntityHeader;
        private ListSearchComboBox cbxRetiredAtEntity;
        private Label lblRetiredAtResponsiblePartyHeader;
        private ListSearchComboBox cbxRetiredAtResponsibleParty;
        private Label lblReasonHeader;
        public ErrorProvider errorProvider1;
    }
}
