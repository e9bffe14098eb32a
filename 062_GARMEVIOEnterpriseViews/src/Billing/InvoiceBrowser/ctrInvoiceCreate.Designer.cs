namespace GARMEVIO.Enterprise.Views.Billing.InvoiceBrowser
{
    partial class ctrInvoiceCreate
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton4 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CostCenterCustomerView", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CostCenterId");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CostCenterNumber");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CostCenterDescription");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerName");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Selected");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.dtpFrom = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.dtpTo = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTo3 = new System.Windows.Forms.Label();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpInvoiceDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.dtpPaymentDue = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.label5 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblTransfersFrom = new System.Windows.Forms.Label();
            this.ugCostCenters = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.costCenterCustomerViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rbPosted = new System.Windows.Forms.RadioButton();
            this.rbUnposted = new System.Windows.Forms.RadioButton();
            this.ckIncludeRetired = new System.Windows.Forms.CheckBox();
            this.dsUpdatePhotos1 = new GARMEVIO.Enterprise.Models.GenDataSets.Server.dsUpdatePhotos();
            this.grpChargeType = new System.Windows.Forms.GroupBox();
            this.rdBilling = new System.Windows.Forms.RadioButton();
            this.rdJobCost = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblAddress2 = new System.Windows.Forms.Label();
            this.lblAddress1 = new System.Windows.Forms.Label();
            this.lblAddressName = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelUnpostedRangeNote = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInvoiceDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPaymentDue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugCostCenters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterCustomerViewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsUpdatePhotos1)).BeginInit();
            this.grpChargeType.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtpFrom
            // 
            this.dtpFrom.DateButtons.Add(dateButton1);
            this.dtpFrom.Location = new System.Drawing.Point(77, 3);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.NonAutoSizeHeight = 21;
            this.dtpFrom.NullDateLabel = "";
            this.dtpFrom.Size = new System.Drawing.Size(98, 21);
            this.dtpFrom.TabIndex = 1;
            this.dtpFrom.Value = "";
            // 
            // dtpTo
            // 
            this.dtpTo.DateButtons.Add(dateButton2);
            this.dtpTo.Location = new System.Drawing.Point(209, 3);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.NonAutoSizeHeight = 21;
            this.dtpTo.NullDateLabel = "";
            this.dtpTo.Size = new System.Drawing.Size(98, 21);
            this.dtpTo.TabIndex = 2;
            this.dtpTo.Value = "";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(1, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 30;
            this.label2.Text = "Date Range";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTo3
            // 
            this.lblTo3.AutoSize = true;
            this.lblTo3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTo3.Location = new System.Drawing.Point(185, 6);
            this.lblTo3.Name = "lblTo3";
            this.lblTo3.Size = new System.Drawing.Size(16, 13);
            this.lblTo3.TabIndex = 31;
            this.lblTo3.Text = "to";
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(63, 361);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(80, 23);
            this.btnGenerate.TabIndex = 10;
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 33;
            this.label1.Text = "Invoice Date";
            // 
            // dtpInvoiceDate
            // 
            this.dtpInvoiceDate.DateButtons.Add(dateButton3);
            this.dtpInvoiceDate.Location = new System.Drawing.Point(90, 19);
            this.dtpInvoiceDate.Name = "dtpInvoiceDate";
            this.dtpInvoiceDate.NonAutoSizeHeight = 21;
            this.dtpInvoiceDate.NullDateLabel = "";
            this.dtpInvoiceDate.Size = new System.Drawing.Size(139, 21);
            this.dtpInvoiceDate.TabIndex = 3;
            this.dtpInvoiceDate.Value = "";
            // 
            // dtpPaymentDue
            // 
            this.dtpPaymentDue.DateButtons.Add(dateButton4);
            this.dtpPaymentDue.Location = new System.Drawing.Point(91, 46);
            this.dtpPaymentDue.Name = "dtpPaymentDue";
            this.dtpPaymentDue.NonAutoSizeHeight = 21;
            this.dtpPaymentDue.NullDateLabel = "";
            this.dtpPaymentDue.Size = new System.Drawing.Size(138, 21);
            this.dtpPaymentDue.TabIndex = 4;
            this.dtpPaymentDue.Value = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 13);
            this.label5.TabIndex = 39;
            this.label5.Text = "Payment Due";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(149, 361);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 23);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // lblTransfersFrom
            // 
            this.lblTransfersFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransfersFrom.Location = new System.Drawing.Point(-22, 94);
            this.lblTransfersFrom.Name = "lblTransfersFrom";
            this.lblTransfersFrom.Size = new System.Drawing.Size(100, 13);
            this.lblTransfersFrom.TabIndex = 41;
            this.lblTransfersFrom.Text = "Cost Centers";
            this.lblTransfersFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ugCostCenters
            // 
            this.ugCostCenters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.ugCostCenters.DataSource = this.costCenterCustomerViewBindingSource;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BorderColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.ugCostCenters.DisplayLayout.Appearance = appearance1;
            this.ugCostCenters.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeaderLines = 3;
            appearance2.TextHAlignAsString = "Left";
            ultraGridColumn1.Header.Appearance = appearance2;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            appearance3.TextHAlignAsString = "Left";
            ultraGridColumn2.Header.Appearance = appearance3;
            ultraGridColumn2.Header.Caption = "Number";
            ultraGridColumn2.Header.VisiblePosition = 2;
            appearance4.TextHAlignAsString = "Left";
            ultraGridColumn3.Header.Appearance = appearance4;
            ultraGridColumn3.Header.Caption = "Description";
            ultraGridColumn3.Header.VisiblePosition = 3;
            appearance5.TextHAlignAsString = "Left";
            ultraGridColumn4.Header.Appearance = appearance5;
            ultraGridColumn4.Header.Caption = "Customer";
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn5.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            appearance6.TextHAlignAsString = "Center";
            ultraGridColumn5.Header.Appearance = appearance6;
            ultraGridColumn5.Header.Caption = "";
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            appearance7.TextHAlignAsString = "Left";
            ultraGridBand1.Header.Appearance = appearance7;
            ultraGridBand1.Header.TextOrientation = new Infragistics.Win.TextOrientationInfo(0, Infragistics.Win.TextFlowDirection.Horizontal);
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ugCostCenters.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugCostCenters.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ugCostCenters.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.ugCostCenters.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            this.ugCostCenters.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugCostCenters.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.ugCostCenters.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugCostCenters.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugCostCenters.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            this.ugCostCenters.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugCostCenters.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugCostCenters.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ugCostCenters.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ugCostCenters.DisplayLayout.Override.CardAreaAppearance = appearance8;
            this.ugCostCenters.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugCostCenters.DisplayLayout.Override.DefaultColWidth = 0;
            appearance9.BackColor = System.Drawing.Color.Honeydew;
            appearance9.BackColor2 = System.Drawing.Color.DarkSeaGreen;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.ForeColor = System.Drawing.Color.Black;
            appearance9.TextHAlignAsString = "Center";
            appearance9.TextVAlignAsString = "Bottom";
            this.ugCostCenters.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ugCostCenters.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugCostCenters.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(236, 233, 216);
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.ugCostCenters.DisplayLayout.Override.RowAlternateAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugCostCenters.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugCostCenters.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugCostCenters.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance12.BackColor = System.Drawing.Color.FromArgb(200, 200, 200);
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(83, 83, 83);
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.ugCostCenters.DisplayLayout.Override.SelectedRowAppearance = appearance12;
            this.ugCostCenters.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.ugCostCenters.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ugCostCenters.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugCostCenters.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugCostCenters.DisplayLayout.UseFixedHeaders = true;
            this.ugCostCenters.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugCostCenters.Location = new System.Drawing.Point(10, 110);
            this.ugCostCenters.Name = "ugCostCenters";
            this.ugCostCenters.Size = new System.Drawing.Size(521, 288);
            this.ugCostCenters.TabIndex = 69;
            // 
            // costCenterCustomerViewBindingSource
            // 
            this.costCenterCustomerViewBindingSource.DataSource = typeof(GARMEVIO.Enterprise.Models.Common.Dto.CostCenterCustomerView);
            this.costCenterCustomerViewBindingSource.CurrentChanged += new System.EventHandler(this.costCenterCustomerViewBindingSource_CurrentChanged);
            // 
            // rbPosted
            // 
            this.rbPosted.AutoSize = true;
            this.rbPosted.Checked = true;
            this.rbPosted.Location = new System.Drawing.Point(4, 4);
            this.rbPosted.Name = "rbPosted";
            this.rbPosted.Size = new System.Drawing.Size(58, 17);
            this.rbPosted.TabIndex = 5;
            this.rbPosted.TabStop = true;
            this.rbPosted.Text = "Posted";
            this.rbPosted.UseVisualStyleBackColor = true;
            // 
            // rbUnposted
            // 
            this.rbUnposted.AutoSize = true;
            this.rbUnposted.Location = new System.Drawing.Point(68, 4);
            this.rbUnposted.Name = "rbUnposted";
            this.rbUnposted.Size = new System.Drawing.Size(71, 17);
            this.rbUnposted.TabIndex = 6;
            this.rbUnposted.Text = "Unposted";
            this.rbUnposted.UseVisualStyleBackColor = true;
            // 
            // ckIncludeRetired
            // 
            this.ckIncludeRetired.AutoSize = true;
            this.ckIncludeRetired.Location = new System.Drawing.Point(4, 28);
            this.ckIncludeRetired.Name = "ckIncludeRetired";
            this.ckIncludeRetired.Size = new System.Drawing.Size(257, 17);
            this.ckIncludeRetired.TabIndex = 7;
            this.ckIncludeRetired.Text = "Include charges for retired tools and loss charges";
            this.ckIncludeRetired.UseVisualStyleBackColor = true;
            // 
            // dsUpdatePhotos1
            // 
            this.dsUpdatePhotos1.DataSetName = "dsUpdatePhotos";
            this.dsUpdatePhotos1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grpChargeType
            // 
            this.grpChargeType.Controls.Add(this.rdBilling);
            this.grpChargeType.Controls.Add(this.rdJobCost);
            this.grpChargeType.Location = new System.Drawing.Point(342, 29);
            this.grpChargeType.Name = "grpChargeType";
            this.grpChargeType.Size = new System.Drawing.Size(183, 45);
            this.grpChargeType.TabIndex = 73;
            this.grpChargeType.TabStop = false;
            this.grpChargeType.Text = "Charge Type";
            // 
            // rdBilling
            // 
            this.rdBilling.AutoSize = true;
            this.rdBilling.Location = new System.Drawing.Point(106, 19);
            this.rdBilling.Name = "rdBilling";
            this.rdBilling.Size = new System.Drawing.Size(52, 17);
            this.rdBilling.TabIndex = 9;
            this.rdBilling.Text = "Billing";
            this.rdBilling.UseVisualStyleBackColor = true;
            this.rdBilling.CheckedChanged += new System.EventHandler(this.rdBilling_CheckedChanged);
            // 
            // rdJobCost
            // 
            this.rdJobCost.AutoSize = true;
            this.rdJobCost.Checked = true;
            this.rdJobCost.Location = new System.Drawing.Point(16, 20);
            this.rdJobCost.Name = "rdJobCost";
            this.rdJobCost.Size = new System.Drawing.Size(66, 17);
            this.rdJobCost.TabIndex = 8;
            this.rdJobCost.TabStop = true;
            this.rdJobCost.Text = "Job Cost";
            this.rdJobCost.UseVisualStyleBackColor = true;
            this.rdJobCost.CheckedChanged += new System.EventHandler(this.rdJobCost_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblCity);
            this.groupBox1.Controls.Add(this.lblAddress2);
            this.groupBox1.Controls.Add(this.lblAddress1);
            this.groupBox1.Controls.Add(this.lblAddressName);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.dtpInvoiceDate);
            this.groupBox1.Controls.Add(this.btnGenerate);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.dtpPaymentDue);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Location = new System.Drawing.Point(537, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(239, 390);
            this.groupBox1.TabIndex = 77;
            this.groupBox1.TabStop = false;
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Enabled = false;
            this.lblCity.Location = new System.Drawing.Point(15, 160);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(41, 13);
            this.lblCity.TabIndex = 85;
            this.lblCity.Text = "label14";
            // 
            // lblAddress2
            // 
            this.lblAddress2.AutoSize = true;
            this.lblAddress2.Enabled = false;
            this.lblAddress2.Location = new System.Drawing.Point(15, 143);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(41, 13);
            this.lblAddress2.TabIndex = 84;
            this.lblAddress2.Text = "label13";
            // 
            // lblAddress1
            // 
            this.lblAddress1.AutoSize = true;
            this.lblAddress1.Enabled = false;
            this.lblAddress1.Location = new System.Drawing.Point(15, 126);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(41, 13);
            this.lblAddress1.TabIndex = 83;
            this.lblAddress1.Text = "label12";
            // 
            // lblAddressName
            // 
            this.lblAddressName.AutoSize = true;
            this.lblAddressName.Enabled = false;
            this.lblAddressName.Location = new System.Drawing.Point(15, 109);
            this.lblAddressName.Name = "lblAddressName";
            this.lblAddressName.Size = new System.Drawing.Size(41, 13);
            this.lblAddressName.TabIndex = 82;
            this.lblAddressName.Text = "label11";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 86);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(64, 13);
            this.label10.TabIndex = 81;
            this.label10.Text = "Remittance:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelUnpostedRangeNote);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.grpChargeType);
            this.panel1.Controls.Add(this.lblTo3);
            this.panel1.Location = new System.Drawing.Point(3, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(528, 86);
            this.panel1.TabIndex = 78;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbPosted);
            this.panel2.Controls.Add(this.rbUnposted);
            this.panel2.Controls.Add(this.ckIncludeRetired);
            this.panel2.Location = new System.Drawing.Point(36, 29);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(300, 57);
            this.panel2.TabIndex = 79;
            // 
            // labelUnpostedRangeNote
            // 
            this.labelUnpostedRangeNote.AutoSize = true;
            this.labelUnpostedRangeNote.Location = new System.Drawing.Point(314, 6);
            this.labelUnpostedRangeNote.Name = "labelUnpostedRangeNote";
            this.labelUnpostedRangeNote.Size = new System.Drawing.Size(182, 13);
            this.labelUnpostedRangeNote.TabIndex = 80;
            this.labelUnpostedRangeNote.Text = "This Range will be printed on Invoice";
            this.labelUnpostedRangeNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctrInvoiceCreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ugCostCenters);
            this.Controls.Add(this.lblTransfersFrom);
            this.Name = "ctrInvoiceCreate";
            this.Size = new System.Drawing.Size(789, 415);
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInvoiceDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPaymentDue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugCostCenters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterCustomerViewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsUpdatePhotos1)).EndInit();
            this.grpChargeType.ResumeLayout(false);
            this.grpChargeType.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtpFrom;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtpTo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblTo3;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtpInvoiceDate;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtpPaymentDue;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblTransfersFrom;
        public Infragistics.Win.UltraWinGrid.UltraGrid ugCostCenters;
        private System.Windows.Forms.BindingSource costCenterCustomerViewBindingSource;
        private System.Windows.Forms.RadioButton rbPosted;
        private System.Windows.Forms.RadioButton rbUnposted;
        private System.Windows.Forms.CheckBox ckIncludeRetired;
        private GARMEVIO.Enterprise.Models.GenDataSets.Server.dsUpdatePhotos dsUpdatePhotos1;
        private System.Windows.Forms.GroupBox grpChargeType;
        private System.Windows.Forms.RadioButton rdBilling;
        private System.Windows.Forms.RadioButton rdJobCost;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label lblAddress2;
        private System.Windows.Forms.Label lblAddress1;
        private System.Windows.Forms.Label lblAddressName;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labelUnpostedRangeNote;
    }
}
