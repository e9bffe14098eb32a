namespace GARMEVIO.Enterprise.Views.Purchasing
{
    partial class ctrReceivingTicket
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
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label19;
            System.Windows.Forms.Label label18;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label label16;
            System.Windows.Forms.Label label13;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrReceivingTicket));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PurchaseOrderLines", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LineId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PurchaseOrderId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn207 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("organizationId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn208 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MasterId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn210 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SKU");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QuantityOrdered");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn212 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QuantityReceived");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn213 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QuantityCancelled");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn214 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costCenterId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn215 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costCodeId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn216 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bill");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn217 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("uomDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn218 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cost");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn219 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn220 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("createdById");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn221 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("createdBy");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn222 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("createdOn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn223 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modifiedById");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn224 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modifiedBy");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn225 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modifiedOn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn226 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ubQuantityRemaining", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn227 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ubClosed", 1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn228 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ubNewReceived", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ubExtendedCostNew", 3);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn229 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ubExtendedCostHistory", 4);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("model", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("manufacturer", 6);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            this.chkClose = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtDocument = new System.Windows.Forms.TextBox();
            this.txtRequisition = new System.Windows.Forms.TextBox();
            this.dtpReceivedDate = new System.Windows.Forms.DateTimePicker();
            this.bsHeader = new System.Windows.Forms.BindingSource(this.components);
            this.cboReceivedByEntity = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.btnViewPO = new System.Windows.Forms.Button();
            this.txtPONumber = new System.Windows.Forms.TextBox();
            this.txtReceiptNum = new System.Windows.Forms.TextBox();
            this.txtDestinationAddress = new System.Windows.Forms.TextBox();
            this.cboDestinationEntity = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.txtVendorAddress = new System.Windows.Forms.TextBox();
            this.txtVendor = new System.Windows.Forms.TextBox();
            this.lblItemCount = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.txtTax = new System.Windows.Forms.TextBox();
            this.txtShipping = new System.Windows.Forms.TextBox();
            this.txtSubTotal = new System.Windows.Forms.TextBox();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.browserArea = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tbManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ctrPODetail_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrPODetail_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrPODetail_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrPODetail_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrReceivingTicket_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrReceivingTicket_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrReceivingTicket_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrReceivingTicket_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.GrpGradientFill = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBoxSignature = new System.Windows.Forms.PictureBox();
            this.lblSignature = new Infragistics.Win.Misc.UltraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.receiveAllCheckbox = new System.Windows.Forms.CheckBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtPODocumentNo = new System.Windows.Forms.TextBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bsHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpGradientFill)).BeginInit();
            this.GrpGradientFill.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSignature)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label6
            // 
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = System.Drawing.Color.Black;
            label6.Location = new System.Drawing.Point(21, 18);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(82, 23);
            label6.TabIndex = 5;
            label6.Text = "PO No.";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            label7.BackColor = System.Drawing.Color.Transparent;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.ForeColor = System.Drawing.Color.Black;
            label7.Location = new System.Drawing.Point(34, 18);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(94, 21);
            label7.TabIndex = 6;
            label7.Text = "Received By";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            label9.BackColor = System.Drawing.Color.Transparent;
            label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label9.ForeColor = System.Drawing.Color.Black;
            label9.Location = new System.Drawing.Point(20, 93);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(82, 21);
            label9.TabIndex = 8;
            label9.Text = "Vendor";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.Color.Black;
            label2.Location = new System.Drawing.Point(34, 45);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(94, 22);
            label2.TabIndex = 10;
            label2.Text = "Received Date";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.Color.Black;
            label3.Location = new System.Drawing.Point(8, 44);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(94, 23);
            label3.TabIndex = 11;
            label3.Text = "Requisition No.";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.Color.Black;
            label4.Location = new System.Drawing.Point(6, 70);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(122, 22);
            label4.TabIndex = 12;
            label4.Text = "Receiving Document";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            label19.AutoSize = true;
            label19.BackColor = System.Drawing.Color.Transparent;
            label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label19.Location = new System.Drawing.Point(625, 561);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(36, 13);
            label19.TabIndex = 45;
            label19.Text = "Total";
            label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            label18.AutoSize = true;
            label18.BackColor = System.Drawing.Color.Transparent;
            label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label18.Location = new System.Drawing.Point(636, 538);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(25, 13);
            label18.TabIndex = 44;
            label18.Text = "Tax";
            label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            label17.AutoSize = true;
            label17.BackColor = System.Drawing.Color.Transparent;
            label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label17.Location = new System.Drawing.Point(613, 515);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(48, 13);
            label17.TabIndex = 43;
            label17.Text = "Shipping";
            label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            label16.AutoSize = true;
            label16.BackColor = System.Drawing.Color.Transparent;
            label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label16.Location = new System.Drawing.Point(608, 492);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(53, 13);
            label16.TabIndex = 42;
            label16.Text = "Sub Total";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            label13.BackColor = System.Drawing.Color.Transparent;
            label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label13.ForeColor = System.Drawing.Color.Black;
            label13.Location = new System.Drawing.Point(21, 69);
            label13.Name = "lblPODocumentNo";
            label13.Size = new System.Drawing.Size(82, 21);
            label13.TabIndex = 62;
            label13.Text = "Document No.";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkClose
            // 
            this.chkClose.AutoSize = true;
            this.chkClose.Enabled = false;
            this.chkClose.Location = new System.Drawing.Point(662, 15);
            this.chkClose.Name = "chkClose";
            this.chkClose.Size = new System.Drawing.Size(117, 17);
            this.chkClose.TabIndex = 9;
            this.chkClose.Text = "Keep window open";
            this.chkClose.UseVisualStyleBackColor = true;
            this.chkClose.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(14, 15);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(140, 20);
            this.label10.TabIndex = 62;
            this.label10.Text = "Receiving Ticket";
            // 
            // txtDocument
            // 
            this.txtDocument.BackColor = System.Drawing.Color.White;
            this.txtDocument.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDocument.Location = new System.Drawing.Point(134, 68);
            this.txtDocument.Name = "txtDocument";
            this.txtDocument.Size = new System.Drawing.Size(216, 20);
            this.txtDocument.TabIndex = 61;
            // 
            // txtRequisition
            // 
            this.txtRequisition.Enabled = false;
            this.txtRequisition.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRequisition.Location = new System.Drawing.Point(109, 45);
            this.txtRequisition.MaxLength = 20;
            this.txtRequisition.Name = "txtRequisition";
            this.txtRequisition.Size = new System.Drawing.Size(234, 20);
            this.txtRequisition.TabIndex = 60;
            // 
            // dtpReceivedDate
            // 
            this.dtpReceivedDate.CustomFormat = "M/d/yyyy h:mm:ss tt";
            this.dtpReceivedDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsHeader, "ReceivedOn", true));
            this.dtpReceivedDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpReceivedDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpReceivedDate.Location = new System.Drawing.Point(134, 44);
            this.dtpReceivedDate.Name = "dtpReceivedDate";
            this.dtpReceivedDate.Size = new System.Drawing.Size(216, 20);
            this.dtpReceivedDate.TabIndex = 59;
            // 
            // bsHeader
            // 
            this.bsHeader.DataMember = "ReceiptHeader";
            this.bsHeader.DataSource = typeof(GARMEVIO.Enterprise.Models.GenDataSets.Client.dsReceiptHeader);
            this.bsHeader.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.bsHeader_AddingNew);
            this.bsHeader.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(this.bsHeader_BindingComplete);
            // 
            // cboReceivedByEntity
            // 
            this.cboReceivedByEntity.AddBlankOption = true;
            this.cboReceivedByEntity.AddNewOption = false;
            this.cboReceivedByEntity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboReceivedByEntity.FormattingEnabled = true;
            this.cboReceivedByEntity.IsTWEntitiesSearch = false;
            this.cboReceivedByEntity.Items.AddRange(new object[] {
            resources.GetObject("cboReceivedByEntity.Items"),
            resources.GetObject("cboReceivedByEntity.Items1")});
            this.cboReceivedByEntity.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Entities;
            this.cboReceivedByEntity.Location = new System.Drawing.Point(134, 19);
            this.cboReceivedByEntity.Name = "cboReceivedByEntity";
            this.cboReceivedByEntity.SelectedId = null;
            this.cboReceivedByEntity.SelectedItemText = null;
            this.cboReceivedByEntity.SelectedValue = null;
            this.cboReceivedByEntity.Size = new System.Drawing.Size(216, 21);
            this.cboReceivedByEntity.TabIndex = 58;
            // 
            // btnViewPO
            // 
            this.btnViewPO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnViewPO.Location = new System.Drawing.Point(268, 19);
            this.btnViewPO.Name = "btnViewPO";
            this.btnViewPO.Size = new System.Drawing.Size(75, 20);
            this.btnViewPO.TabIndex = 57;
            this.btnViewPO.Text = "View PO...";
            this.btnViewPO.UseVisualStyleBackColor = true;
            this.btnViewPO.Click += new System.EventHandler(this.btnViewPO_Click);
            // 
            // txtPONumber
            // 
            this.txtPONumber.Enabled = false;
            this.txtPONumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPONumber.Location = new System.Drawing.Point(109, 19);
            this.txtPONumber.Name = "txtPONumber";
            this.txtPONumber.Size = new System.Drawing.Size(141, 21);
            this.txtPONumber.TabIndex = 56;
            // 
            // txtReceiptNum
            // 
            this.txtReceiptNum.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsHeader, "ReceiptNumber", true));
            this.txtReceiptNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReceiptNum.Location = new System.Drawing.Point(160, 15);
            this.txtReceiptNum.MaxLength = 50;
            this.txtReceiptNum.Name = "txtReceiptNum";
            this.txtReceiptNum.Size = new System.Drawing.Size(100, 21);
            this.txtReceiptNum.TabIndex = 55;
            this.txtReceiptNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDestinationAddress
            // 
            this.txtDestinationAddress.Enabled = false;
            this.txtDestinationAddress.Location = new System.Drawing.Point(134, 117);
            this.txtDestinationAddress.MaxLength = 255;
            this.txtDestinationAddress.Multiline = true;
            this.txtDestinationAddress.Name = "txtDestinationAddress";
            this.txtDestinationAddress.Size = new System.Drawing.Size(216, 63);
            this.txtDestinationAddress.TabIndex = 54;
            // 
            // cboDestinationEntity
            // 
            this.cboDestinationEntity.AddBlankOption = true;
            this.cboDestinationEntity.AddNewOption = false;
            this.cboDestinationEntity.Enabled = false;
            this.cboDestinationEntity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDestinationEntity.FormattingEnabled = true;
            this.cboDestinationEntity.IsTWEntitiesSearch = false;
            this.cboDestinationEntity.Items.AddRange(new object[] {
            resources.GetObject("cboDestinationEntity.Items"),
            resources.GetObject("cboDestinationEntity.Items1")});
            this.cboDestinationEntity.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.StockLocations;
            this.cboDestinationEntity.Location = new System.Drawing.Point(134, 92);
            this.cboDestinationEntity.Name = "cboDestinationEntity";
            this.cboDestinationEntity.SelectedId = null;
            this.cboDestinationEntity.SelectedItemText = null;
            this.cboDestinationEntity.SelectedValue = null;
            this.cboDestinationEntity.Size = new System.Drawing.Size(216, 21);
            this.cboDestinationEntity.TabIndex = 53;
            this.cboDestinationEntity.SelectedIndexChanged += new System.EventHandler(this.cboDestinationEntity_SelectedIndexChanged);
            // 
            // txtVendorAddress
            // 
            this.txtVendorAddress.Enabled = false;
            this.txtVendorAddress.Location = new System.Drawing.Point(109, 120);
            this.txtVendorAddress.MaxLength = 255;
            this.txtVendorAddress.Multiline = true;
            this.txtVendorAddress.Name = "txtVendorAddress";
            this.txtVendorAddress.Size = new System.Drawing.Size(234, 63);
            this.txtVendorAddress.TabIndex = 52;
            // 
            // txtVendor
            // 
            this.txtVendor.Enabled = false;
            this.txtVendor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVendor.Location = new System.Drawing.Point(109, 95);
            this.txtVendor.Name = "txtVendor";
            this.txtVendor.Size = new System.Drawing.Size(234, 20);
            this.txtVendor.TabIndex = 51;
            // 
            // lblItemCount
            // 
            this.lblItemCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblItemCount.AutoSize = true;
            this.lblItemCount.BackColor = System.Drawing.Color.Transparent;
            this.lblItemCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemCount.Location = new System.Drawing.Point(480, 489);
            this.lblItemCount.Name = "lblItemCount";
            this.lblItemCount.Size = new System.Drawing.Size(44, 13);
            this.lblItemCount.TabIndex = 50;
            this.lblItemCount.Text = "Items: 0";
            // 
            // txtTotal
            // 
            this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotal.Enabled = false;
            this.txtTotal.Location = new System.Drawing.Point(667, 558);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(112, 20);
            this.txtTotal.TabIndex = 49;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTax
            // 
            this.txtTax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTax.Location = new System.Drawing.Point(667, 535);
            this.txtTax.MaxLength = 16;
            this.txtTax.Name = "txtTax";
            this.txtTax.Size = new System.Drawing.Size(112, 20);
            this.txtTax.TabIndex = 48;
            this.txtTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTax.Leave += new System.EventHandler(this.txtShipping_Leave);
            // 
            // txtShipping
            // 
            this.txtShipping.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtShipping.Location = new System.Drawing.Point(667, 512);
            this.txtShipping.MaxLength = 16;
            this.txtShipping.Name = "txtShipping";
            this.txtShipping.Size = new System.Drawing.Size(112, 20);
            this.txtShipping.TabIndex = 47;
            this.txtShipping.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtShipping.Leave += new System.EventHandler(this.txtShipping_Leave);
            // 
            // txtSubTotal
            // 
            this.txtSubTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubTotal.Enabled = false;
            this.txtSubTotal.Location = new System.Drawing.Point(667, 489);
            this.txtSubTotal.Name = "txtSubTotal";
            this.txtSubTotal.Size = new System.Drawing.Size(112, 20);
            this.txtSubTotal.TabIndex = 46;
            this.txtSubTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNotes
            // 
            this.txtNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsHeader, "Notes", true));
            this.txtNotes.Location = new System.Drawing.Point(82, 3);
            this.txtNotes.MaxLength = 100;
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(206, 49);
            this.txtNotes.TabIndex = 41;
            // 
            // browserArea
            // 
            this.browserArea.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(179)))));
            this.browserArea.DisplayLayout.Appearance = appearance4;
            this.browserArea.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn10.Format = "$###,###,###.00";
            ultraGridColumn10.Header.VisiblePosition = 16;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn206.Header.VisiblePosition = 17;
            ultraGridColumn206.Hidden = true;
            ultraGridColumn207.Header.VisiblePosition = 18;
            ultraGridColumn207.Hidden = true;
            ultraGridColumn208.Header.VisiblePosition = 20;
            ultraGridColumn208.Hidden = true;
            ultraGridColumn209.Header.Caption = "Model ID";
            ultraGridColumn209.Header.VisiblePosition = 0;
            ultraGridColumn209.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn209.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn209.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn209.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn209.Width = 52;
            ultraGridColumn210.Header.Caption = "Item Description";
            ultraGridColumn210.Header.VisiblePosition = 2;
            ultraGridColumn210.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 23);
            ultraGridColumn210.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn210.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn210.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(241, 0);
            ultraGridColumn210.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn210.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn210.Width = 400;
            ultraGridColumn1.Header.VisiblePosition = 3;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn1.Width = 69;
            ultraGridColumn211.Header.Caption = "Quantity";
            ultraGridColumn211.Header.VisiblePosition = 11;
            ultraGridColumn211.Hidden = true;
            ultraGridColumn211.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Integer;
            ultraGridColumn212.Header.Caption = "Received";
            ultraGridColumn212.Header.VisiblePosition = 7;
            ultraGridColumn212.Hidden = true;
            ultraGridColumn212.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Integer;
            ultraGridColumn213.Header.Caption = "Cancelled";
            ultraGridColumn213.Header.VisiblePosition = 12;
            ultraGridColumn213.Hidden = true;
            ultraGridColumn213.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Integer;
            ultraGridColumn214.Header.Caption = "Cost Center";
            ultraGridColumn214.Header.VisiblePosition = 13;
            ultraGridColumn214.Hidden = true;
            ultraGridColumn215.Header.Caption = "Cost Code";
            ultraGridColumn215.Header.VisiblePosition = 14;
            ultraGridColumn215.Hidden = true;
            ultraGridColumn216.Header.VisiblePosition = 15;
            ultraGridColumn216.Hidden = true;
            ultraGridColumn217.Header.Caption = "UOM";
            ultraGridColumn217.Header.VisiblePosition = 9;
            ultraGridColumn217.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn217.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn217.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(40, 0);
            ultraGridColumn217.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn217.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn217.Width = 25;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn218.CellAppearance = appearance6;
            ultraGridColumn218.Format = "$###,###,###.00";
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn218.Header.Appearance = appearance7;
            ultraGridColumn218.Header.Caption = "Actual Price";
            ultraGridColumn218.Header.VisiblePosition = 8;
            ultraGridColumn218.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn218.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn218.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn218.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn218.Width = 75;
            ultraGridColumn219.Header.Caption = "T";
            ultraGridColumn219.Header.VisiblePosition = 1;
            ultraGridColumn219.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn219.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn219.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn219.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn219.Width = 24;
            ultraGridColumn220.Header.VisiblePosition = 19;
            ultraGridColumn220.Hidden = true;
            ultraGridColumn221.Header.VisiblePosition = 21;
            ultraGridColumn221.Hidden = true;
            ultraGridColumn222.Header.VisiblePosition = 22;
            ultraGridColumn222.Hidden = true;
            ultraGridColumn223.Header.VisiblePosition = 23;
            ultraGridColumn223.Hidden = true;
            ultraGridColumn224.Header.VisiblePosition = 24;
            ultraGridColumn224.Hidden = true;
            ultraGridColumn225.Header.VisiblePosition = 25;
            ultraGridColumn225.Hidden = true;
            ultraGridColumn226.Formula = "[QuantityOrdered] - (  [QuantityReceived] +  [QuantityCancelled] )";
            ultraGridColumn226.Header.Caption = "Remaining";
            ultraGridColumn226.Header.VisiblePosition = 4;
            ultraGridColumn226.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn226.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn226.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(67, 0);
            ultraGridColumn226.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn226.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn226.Width = 67;
            ultraGridColumn227.DataType = typeof(bool);
            ultraGridColumn227.DefaultCellValue = false;
            ultraGridColumn227.Header.Caption = "";
            ultraGridColumn227.Header.VisiblePosition = 5;
            ultraGridColumn227.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn227.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn227.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn227.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn227.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn227.Width = 26;
            ultraGridColumn228.DataType = typeof(int);
            ultraGridColumn228.DefaultCellValue = 0;
            ultraGridColumn228.Header.Caption = "Received";
            ultraGridColumn228.Header.VisiblePosition = 6;
            ultraGridColumn228.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn228.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn228.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn228.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn228.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Integer;
            ultraGridColumn228.Width = 59;
            appearance19.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance19;
            ultraGridColumn7.DataType = typeof(double);
            ultraGridColumn7.Format = "$###,###,###.00";
            ultraGridColumn7.Formula = "[ubNewReceived] * [cost]";
            appearance20.TextHAlignAsString = "Right";
            ultraGridColumn7.Header.Appearance = appearance20;
            ultraGridColumn7.Header.Caption = "Extended";
            ultraGridColumn7.Header.VisiblePosition = 10;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            appearance21.TextHAlignAsString = "Right";
            ultraGridColumn229.CellAppearance = appearance21;
            ultraGridColumn229.DataType = typeof(double);
            ultraGridColumn229.Format = "$###,###,###.00";
            ultraGridColumn229.Formula = "if( isdbnull([QuantityReceived]) , 0 , [QuantityReceived] ) * if( isdbnull([cost]" +
                ") , 0 , [cost])";
            appearance22.TextHAlignAsString = "Right";
            ultraGridColumn229.Header.Appearance = appearance22;
            ultraGridColumn229.Header.Caption = "Extended Cost";
            ultraGridColumn229.Header.VisiblePosition = 26;
            ultraGridColumn229.RowLayoutColumnInfo.OriginX = 24;
            ultraGridColumn229.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn229.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn229.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn229.Width = 79;
            ultraGridColumn76.Header.Caption = "Model";
            ultraGridColumn76.Header.VisiblePosition = 27;
            ultraGridColumn76.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn76.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn76.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn76.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn76.Width = 120;
            ultraGridColumn77.Header.Caption = "Manufacturer";
            ultraGridColumn77.Header.VisiblePosition = 28;
            ultraGridColumn77.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn77.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn77.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn77.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn77.Width = 200;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn206,
            ultraGridColumn207,
            ultraGridColumn208,
            ultraGridColumn209,
            ultraGridColumn210,
            ultraGridColumn1,
            ultraGridColumn211,
            ultraGridColumn212,
            ultraGridColumn213,
            ultraGridColumn214,
            ultraGridColumn215,
            ultraGridColumn216,
            ultraGridColumn217,
            ultraGridColumn218,
            ultraGridColumn219,
            ultraGridColumn220,
            ultraGridColumn221,
            ultraGridColumn222,
            ultraGridColumn223,
            ultraGridColumn224,
            ultraGridColumn225,
            ultraGridColumn226,
            ultraGridColumn227,
            ultraGridColumn228,
            ultraGridColumn7,
            ultraGridColumn229,
            ultraGridColumn76,
            ultraGridColumn77});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.GroupLayout;
            this.browserArea.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.browserArea.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.browserArea.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance23.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.browserArea.DisplayLayout.GroupByBox.Appearance = appearance23;
            appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
            this.browserArea.DisplayLayout.GroupByBox.BandLabelAppearance = appearance24;
            this.browserArea.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance25.BackColor2 = System.Drawing.SystemColors.Control;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance25.ForeColor = System.Drawing.SystemColors.GrayText;
            this.browserArea.DisplayLayout.GroupByBox.PromptAppearance = appearance25;
            this.browserArea.DisplayLayout.MaxColScrollRegions = 1;
            this.browserArea.DisplayLayout.MaxRowScrollRegions = 1;
            this.browserArea.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.browserArea.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browserArea.DisplayLayout.Override.ActiveCellAppearance = appearance26;
            appearance27.TextVAlignAsString = "Bottom";
            this.browserArea.DisplayLayout.Override.ActiveRowAppearance = appearance27;
            this.browserArea.DisplayLayout.Override.BorderStyleFilterCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.browserArea.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            this.browserArea.DisplayLayout.Override.CardAreaAppearance = appearance28;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            appearance29.TextTrimming = Infragistics.Win.TextTrimming.Word;
            this.browserArea.DisplayLayout.Override.CellAppearance = appearance29;
            this.browserArea.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.browserArea.DisplayLayout.Override.CellPadding = 0;
            appearance30.BackColor = System.Drawing.SystemColors.Control;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            this.browserArea.DisplayLayout.Override.GroupByRowAppearance = appearance30;
            appearance31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(233)))));
            appearance31.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(130)))));
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance31.ForeColor = System.Drawing.Color.White;
            appearance31.TextHAlignAsString = "Left";
            this.browserArea.DisplayLayout.Override.HeaderAppearance = appearance31;
            this.browserArea.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.browserArea.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance32.BackColor = System.Drawing.Color.White;
            appearance32.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance32.TextVAlignAsString = "Bottom";
            this.browserArea.DisplayLayout.Override.RowAlternateAppearance = appearance32;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.BorderColor = System.Drawing.Color.Silver;
            appearance33.TextVAlignAsString = "Bottom";
            this.browserArea.DisplayLayout.Override.RowAppearance = appearance33;
            this.browserArea.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            appearance34.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance34.TextVAlignAsString = "Bottom";
            this.browserArea.DisplayLayout.Override.SelectedRowAppearance = appearance34;
            appearance35.BackColor = System.Drawing.SystemColors.ControlLight;
            this.browserArea.DisplayLayout.Override.TemplateAddRowAppearance = appearance35;
            this.browserArea.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.browserArea.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.browserArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browserArea.Location = new System.Drawing.Point(10, 273);
            this.browserArea.Name = "browserArea";
            this.browserArea.Size = new System.Drawing.Size(772, 210);
            this.browserArea.TabIndex = 39;
            this.browserArea.Text = "ultraGrid1";
            this.browserArea.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.browserArea_AfterCellUpdate);
            this.browserArea.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.browserArea_InitializeRow);
            this.browserArea.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.browserArea_CellChange);
            this.browserArea.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.browserArea_BeforeCellActivate);
            // 
            // tbManager
            // 
            appearance40.BackColor = System.Drawing.SystemColors.Window;
            appearance40.BackColor2 = System.Drawing.SystemColors.Window;
            this.tbManager.Appearance = appearance40;
            this.tbManager.DesignerFlags = 1;
            this.tbManager.DockWithinContainer = this;
            this.tbManager.ShowFullMenusDelay = 500;
            this.tbManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.tbManager.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.tbManager.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            this.tbManager.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndTextOnRightInToolBar;
            this.tbManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.tbManager_ToolClick);
            // 
            // _ctrPODetail_Toolbars_Dock_Area_Top
            // 
            this._ctrPODetail_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrPODetail_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Window;
            this._ctrPODetail_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctrPODetail_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrPODetail_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ctrPODetail_Toolbars_Dock_Area_Top.Name = "_ctrPODetail_Toolbars_Dock_Area_Top";
            this._ctrPODetail_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(815, 0);
            this._ctrPODetail_Toolbars_Dock_Area_Top.ToolbarsManager = this.tbManager;
            // 
            // _ctrPODetail_Toolbars_Dock_Area_Bottom
            // 
            this._ctrPODetail_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrPODetail_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Window;
            this._ctrPODetail_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctrPODetail_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrPODetail_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 628);
            this._ctrPODetail_Toolbars_Dock_Area_Bottom.Name = "_ctrPODetail_Toolbars_Dock_Area_Bottom";
            this._ctrPODetail_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(815, 0);
            this._ctrPODetail_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.tbManager;
            // 
            // _ctrPODetail_Toolbars_Dock_Area_Left
            // 
            this._ctrPODetail_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrPODetail_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Window;
            this._ctrPODetail_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctrPODetail_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrPODetail_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ctrPODetail_Toolbars_Dock_Area_Left.Name = "_ctrPODetail_Toolbars_Dock_Area_Left";
            this._ctrPODetail_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 628);
            this._ctrPODetail_Toolbars_Dock_Area_Left.ToolbarsManager = this.tbManager;
            // 
            // _ctrPODetail_Toolbars_Dock_Area_Right
            // 
            this._ctrPODetail_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrPODetail_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Window;
            this._ctrPODetail_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctrPODetail_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrPODetail_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(815, 0);
            this._ctrPODetail_Toolbars_Dock_Area_Right.Name = "_ctrPODetail_Toolbars_Dock_Area_Right";
            this._ctrPODetail_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 628);
            this._ctrPODetail_Toolbars_Dock_Area_Right.ToolbarsManager = this.tbManager;
            // 
            // _ctrReceivingTicket_Toolbars_Dock_Area_Left
            // 
            this._ctrReceivingTicket_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrReceivingTicket_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Window;
            this._ctrReceivingTicket_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctrReceivingTicket_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrReceivingTicket_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ctrReceivingTicket_Toolbars_Dock_Area_Left.Name = "_ctrReceivingTicket_Toolbars_Dock_Area_Left";
            this._ctrReceivingTicket_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 628);
            this._ctrReceivingTicket_Toolbars_Dock_Area_Left.ToolbarsManager = this.tbManager;
            // 
            // _ctrReceivingTicket_Toolbars_Dock_Area_Right
            // 
            this._ctrReceivingTicket_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrReceivingTicket_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Window;
            this._ctrReceivingTicket_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctrReceivingTicket_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrReceivingTicket_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(815, 0);
            this._ctrReceivingTicket_Toolbars_Dock_Area_Right.Name = "_ctrReceivingTicket_Toolbars_Dock_Area_Right";
            this._ctrReceivingTicket_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 628);
            this._ctrReceivingTicket_Toolbars_Dock_Area_Right.ToolbarsManager = this.tbManager;
            // 
            // _ctrReceivingTicket_Toolbars_Dock_Area_Top
            // 
            this._ctrReceivingTicket_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrReceivingTicket_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Window;
            this._ctrReceivingTicket_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctrReceivingTicket_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrReceivingTicket_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ctrReceivingTicket_Toolbars_Dock_Area_Top.Name = "_ctrReceivingTicket_Toolbars_Dock_Area_Top";
            this._ctrReceivingTicket_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(815, 0);
            this._ctrReceivingTicket_Toolbars_Dock_Area_Top.ToolbarsManager = this.tbManager;
            // 
            // _ctrReceivingTicket_Toolbars_Dock_Area_Bottom
            // 
            this._ctrReceivingTicket_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrReceivingTicket_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Window;
            this._ctrReceivingTicket_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctrReceivingTicket_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrReceivingTicket_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 628);
            this._ctrReceivingTicket_Toolbars_Dock_Area_Bottom.Name = "_ctrReceivingTicket_Toolbars_Dock_Area_Bottom";
            this._ctrReceivingTicket_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(815, 0);
            this._ctrReceivingTicket_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.tbManager;
            // 
            // GrpGradientFill
            // 
            this.GrpGradientFill.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance41.BackColor = System.Drawing.Color.White;
            appearance41.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(226)))), ((int)(((byte)(207)))));
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.GrpGradientFill.Appearance = appearance41;
            this.GrpGradientFill.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular1;
            this.GrpGradientFill.Controls.Add(this.tableLayoutPanel1);
            this.GrpGradientFill.Controls.Add(this.receiveAllCheckbox);
            this.GrpGradientFill.Controls.Add(this.ultraGroupBox2);
            this.GrpGradientFill.Controls.Add(this.ultraGroupBox1);
            this.GrpGradientFill.Controls.Add(this.txtTotal);
            this.GrpGradientFill.Controls.Add(this.txtTax);
            this.GrpGradientFill.Controls.Add(this.lblItemCount);
            this.GrpGradientFill.Controls.Add(this.txtShipping);
            this.GrpGradientFill.Controls.Add(this.txtSubTotal);
            this.GrpGradientFill.Controls.Add(this.chkClose);
            this.GrpGradientFill.Controls.Add(label19);
            this.GrpGradientFill.Controls.Add(label18);
            this.GrpGradientFill.Controls.Add(this.txtReceiptNum);
            this.GrpGradientFill.Controls.Add(label17);
            this.GrpGradientFill.Controls.Add(label16);
            this.GrpGradientFill.Controls.Add(this.label10);
            this.GrpGradientFill.Controls.Add(this.browserArea);
            this.GrpGradientFill.Location = new System.Drawing.Point(5, 5);
            this.GrpGradientFill.Margin = new System.Windows.Forms.Padding(5);
            this.GrpGradientFill.Name = "GrpGradientFill";
            this.GrpGradientFill.Size = new System.Drawing.Size(793, 606);
            this.GrpGradientFill.TabIndex = 9;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 515);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(597, 63);
            this.tableLayoutPanel1.TabIndex = 68;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.pictureBoxSignature);
            this.panel1.Controls.Add(this.lblSignature);
            this.panel1.Location = new System.Drawing.Point(301, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(293, 56);
            this.panel1.TabIndex = 0;
            // 
            // pictureBoxSignature
            // 
            this.pictureBoxSignature.BackColor = System.Drawing.Color.White;
            this.pictureBoxSignature.Location = new System.Drawing.Point(83, 4);
            this.pictureBoxSignature.Name = "pictureBoxSignature";
            this.pictureBoxSignature.Size = new System.Drawing.Size(206, 49);
            this.pictureBoxSignature.TabIndex = 68;
            this.pictureBoxSignature.TabStop = false;
            // 
            // lblSignature
            // 
            this.lblSignature.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(233)))));
            appearance43.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(130)))));
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance43.ForeColor = System.Drawing.Color.White;
            appearance43.TextHAlignAsString = "Right";
            appearance43.TextVAlignAsString = "Middle";
            this.lblSignature.Appearance = appearance43;
            this.lblSignature.Location = new System.Drawing.Point(3, 4);
            this.lblSignature.Name = "lblSignature";
            this.lblSignature.Padding = new System.Drawing.Size(3, 3);
            this.lblSignature.Size = new System.Drawing.Size(76, 48);
            this.lblSignature.TabIndex = 67;
            this.lblSignature.Text = "Signature";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.ultraLabel1);
            this.panel2.Controls.Add(this.txtNotes);
            this.panel2.Location = new System.Drawing.Point(3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(292, 56);
            this.panel2.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(233)))));
            appearance42.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(130)))));
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance42.ForeColor = System.Drawing.Color.White;
            appearance42.TextHAlignAsString = "Right";
            appearance42.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance42;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Padding = new System.Drawing.Size(3, 3);
            this.ultraLabel1.Size = new System.Drawing.Size(76, 48);
            this.ultraLabel1.TabIndex = 66;
            this.ultraLabel1.Text = "Note";
            // 
            // receiveAllCheckbox
            // 
            this.receiveAllCheckbox.AutoSize = true;
            this.receiveAllCheckbox.Location = new System.Drawing.Point(628, 250);
            this.receiveAllCheckbox.Name = "receiveAllCheckbox";
            this.receiveAllCheckbox.Size = new System.Drawing.Size(80, 17);
            this.receiveAllCheckbox.TabIndex = 67;
            this.receiveAllCheckbox.Text = "Receive All";
            this.receiveAllCheckbox.UseVisualStyleBackColor = true;
            this.receiveAllCheckbox.Click += new System.EventHandler(this.ReceiveAllCheckbox_Click);
            // 
            // ultraGroupBox2
            // 
            appearance36.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox2.Appearance = appearance36;
            this.ultraGroupBox2.Controls.Add(label13);
            this.ultraGroupBox2.Controls.Add(this.txtPODocumentNo);
            this.ultraGroupBox2.Controls.Add(this.txtPONumber);
            this.ultraGroupBox2.Controls.Add(label6);
            this.ultraGroupBox2.Controls.Add(this.txtRequisition);
            this.ultraGroupBox2.Controls.Add(label3);
            this.ultraGroupBox2.Controls.Add(this.txtVendor);
            this.ultraGroupBox2.Controls.Add(label9);
            this.ultraGroupBox2.Controls.Add(this.txtVendorAddress);
            this.ultraGroupBox2.Controls.Add(this.btnViewPO);
            appearance37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(233)))));
            appearance37.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(130)))));
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance37.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox2.HeaderAppearance = appearance37;
            this.ultraGroupBox2.Location = new System.Drawing.Point(10, 54);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(351, 192);
            this.ultraGroupBox2.TabIndex = 65;
            this.ultraGroupBox2.Text = "Purchase Order Information";
            // 
            // txtPODocumentNo
            // 
            this.txtPODocumentNo.Enabled = false;
            this.txtPODocumentNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPODocumentNo.Location = new System.Drawing.Point(109, 70);
            this.txtPODocumentNo.Name = "txtPODocumentNo";
            this.txtPODocumentNo.Size = new System.Drawing.Size(234, 20);
            this.txtPODocumentNo.TabIndex = 61;
            // 
            // ultraGroupBox1
            // 
            appearance38.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance38;
            this.ultraGroupBox1.Controls.Add(this.cboDestinationEntity);
            this.ultraGroupBox1.Controls.Add(this.label11);
            this.ultraGroupBox1.Controls.Add(this.txtDestinationAddress);
            this.ultraGroupBox1.Controls.Add(label4);
            this.ultraGroupBox1.Controls.Add(this.cboReceivedByEntity);
            this.ultraGroupBox1.Controls.Add(this.dtpReceivedDate);
            this.ultraGroupBox1.Controls.Add(label2);
            this.ultraGroupBox1.Controls.Add(label7);
            this.ultraGroupBox1.Controls.Add(this.txtDocument);
            appearance39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(233)))));
            appearance39.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(130)))));
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance39.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox1.HeaderAppearance = appearance39;
            this.ultraGroupBox1.Location = new System.Drawing.Point(422, 54);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(357, 190);
            this.ultraGroupBox1.TabIndex = 64;
            this.ultraGroupBox1.Text = "Receiving Information";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(62, 101);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 13);
            this.label11.TabIndex = 63;
            this.label11.Text = "Received At";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.panel3.Controls.Add(this.GrpGradientFill);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(815, 628);
            this.panel3.TabIndex = 18;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.BackColor = System.Drawing.Color.Gray;
            this.panel4.Location = new System.Drawing.Point(10, 10);
            this.panel4.Margin = new System.Windows.Forms.Padding(5);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(793, 606);
            this.panel4.TabIndex = 0;
            // 
            // ctrReceivingTicket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.Controls.Add(this.panel3);
            this.Controls.Add(this._ctrPODetail_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctrPODetail_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctrReceivingTicket_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctrReceivingTicket_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctrPODetail_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ctrPODetail_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._ctrReceivingTicket_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ctrReceivingTicket_Toolbars_Dock_Area_Bottom);
            this.Name = "ctrReceivingTicket";
            this.Size = new System.Drawing.Size(815, 628);
            ((System.ComponentModel.ISupportInitialize)(this.bsHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpGradientFill)).EndInit();
            this.GrpGradientFill.ResumeLayout(false);
            this.GrpGradientFill.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSignature)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Label lblItemCount;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.TextBox txtTax;
        private System.Windows.Forms.TextBox txtShipping;
        private System.Windows.Forms.TextBox txtSubTotal;
        private System.Windows.Forms.TextBox txtNotes;
        private Infragistics.Win.UltraWinGrid.UltraGrid browserArea;
        private System.Windows.Forms.TextBox txtVendorAddress;
        private System.Windows.Forms.TextBox txtVendor;
        private System.Windows.Forms.BindingSource bsHeader;
        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox cboDestinationEntity;
        private System.Windows.Forms.TextBox txtDestinationAddress;
        private System.Windows.Forms.TextBox txtReceiptNum;
        private System.Windows.Forms.TextBox txtPONumber;
        private System.Windows.Forms.Button btnViewPO;
        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox cboReceivedByEntity;
        private System.Windows.Forms.DateTimePicker dtpReceivedDate;
        private System.Windows.Forms.TextBox txtRequisition;
        private System.Windows.Forms.TextBox txtDocument;
        private System.Windows.Forms.Label label10;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tbManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrPODetail_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrPODetail_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrReceivingTicket_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrReceivingTicket_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrPODetail_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrPODetail_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrReceivingTicket_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrReceivingTicket_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.Misc.UltraGroupBox GrpGradientFill;
        private System.Windows.Forms.CheckBox chkClose;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox txtPODocumentNo;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.Label label11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.CheckBox receiveAllCheckbox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraLabel lblSignature;
        private System.Windows.Forms.PictureBox pictureBoxSignature;
    }
}
