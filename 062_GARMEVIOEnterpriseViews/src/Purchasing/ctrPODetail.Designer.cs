using System;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win;
using System.ComponentModel;
using System.Collections.Generic;
using Infragistics.Win.UltraWinToolbars;

namespace GARMEVIO.Enterprise.Views.Purchasing
{
    partial class ctrPODetail
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label19;
            System.Windows.Forms.Label label18;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label label16;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label23;
            System.Windows.Forms.Label label25;
            System.Windows.Forms.Label label21;
            System.Windows.Forms.Label label20;
            System.Windows.Forms.Label label24;
            System.Windows.Forms.Label label22;
            System.Windows.Forms.Label label27;
            System.Windows.Forms.Label label37;
            System.Windows.Forms.Label label36;
            System.Windows.Forms.Label label35;
            System.Windows.Forms.Label label34;
            System.Windows.Forms.Label label32;
            System.Windows.Forms.Label lblLastReceivedOn;
            System.Windows.Forms.Label lblLastReceivedBy;
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PurchaseOrderLinesView", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("model");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("manufacturer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LineId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PurchaseOrderId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("organizationId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MasterId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("description", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SKU");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QuantityOrdered");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QuantityReceived");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QuantityCancelled");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(CostCenterIdColumnName);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(CostCodeIdColumnName);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bill");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("uomDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cost");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("createdById");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("createdBy");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("createdOn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modifiedById");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modifiedBy");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modifiedOn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("extendedCost", 0);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("closed", 1);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PurchaseOrderLineReceiptsView", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QuantityReceived");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReceiptNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReceivedOn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReceivedAtLocationId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReceivedAtLocationDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReceivedByEntityId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReceivedByEntityDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PurchaseOrderLineId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PurchaseOrderId", 0);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrPODetail));
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();

            this.label38 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.lblShippingMethod = new System.Windows.Forms.Label();
            this.info_txtCreatedBy = new System.Windows.Forms.TextBox();
            this.bsHeader = new System.Windows.Forms.BindingSource(this.components);
            this.info_txtModifiedOn = new System.Windows.Forms.TextBox();
            this.info_txtModifiedBy = new System.Windows.Forms.TextBox();
            this.info_txtStatus = new System.Windows.Forms.TextBox();
            this.info_txtCreatedOn = new System.Windows.Forms.TextBox();
            this.chk_Charges_TWBilling = new System.Windows.Forms.CheckBox();
            this.charges_DefaultCostCode = new System.Windows.Forms.TextBox();
            this.charges_txtDefaultCostCenter = new System.Windows.Forms.TextBox();
            this.pnlScanBox = new System.Windows.Forms.Panel();
            this.tabContainer = new System.Windows.Forms.TabControl();
            this.tabItems = new System.Windows.Forms.TabPage();
            this.lblItemCount = new System.Windows.Forms.Label();
            this.browserArea = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchUltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.bsLines = new System.Windows.Forms.BindingSource(this.components);
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtTax = new System.Windows.Forms.TextBox();
            this.txtShipping = new System.Windows.Forms.TextBox();
            this.txtSubTotal = new System.Windows.Forms.TextBox();
            this.tabReceipts = new System.Windows.Forms.TabPage();
            this.grdReciepts = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.receipts_txtQty = new System.Windows.Forms.TextBox();
            this.receipts_txtItemNo = new System.Windows.Forms.TextBox();
            this.receipts_txtItemDesc = new System.Windows.Forms.TextBox();
            this.receipts_txtSku = new System.Windows.Forms.TextBox();
            this.receipts_txtCost = new System.Windows.Forms.TextBox();
            this.tabCharges = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.charges_chkAcceptTax = new System.Windows.Forms.CheckBox();
            this.charges_chkBillShipping = new System.Windows.Forms.CheckBox();
            this.charges_chkAcceptShipping = new System.Windows.Forms.CheckBox();
            this.charges_cboShippingCostCode = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.charges_cboTaxCostCode = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.charges_chkBillTax = new System.Windows.Forms.CheckBox();
            this.tabRecordInfo = new System.Windows.Forms.TabPage();
            this.grpRecordInfo = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtLastReceivedBy = new System.Windows.Forms.TextBox();
            this.txtLastReceivedOn = new System.Windows.Forms.TextBox();
            this.chkClose = new System.Windows.Forms.CheckBox();
            this.dtpOrderDate = new System.Windows.Forms.DateTimePicker();
            this.dtpExpectedDate = new System.Windows.Forms.DateTimePicker();
            this.lblStatus = new System.Windows.Forms.Label();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.cboShippingMethod = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.txtRequisition = new System.Windows.Forms.TextBox();
            this.txtDocument = new System.Windows.Forms.TextBox();
            this.chkTWBilling = new System.Windows.Forms.CheckBox();
            this.cboCostCode = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.cboCostCenter = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.txtShipToDetail = new System.Windows.Forms.TextBox();
            this.txtVendorDetail = new System.Windows.Forms.TextBox();
            this.txtPONumber = new System.Windows.Forms.TextBox();
            this.cboShipToEntity = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.cboVendor = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.ctrPODetail_Fill_Panel = new System.Windows.Forms.Panel();
            this.GrpGradientFill = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cbxOrderdBy = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.tbManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ctrPOBrowser_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrPOBrowser_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrPOBrowser_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrPOBrowser_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrPODetail_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrPODetail_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrPODetail_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrPODetail_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            label19 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            label37 = new System.Windows.Forms.Label();
            label36 = new System.Windows.Forms.Label();
            label35 = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            label32 = new System.Windows.Forms.Label();
            lblLastReceivedOn = new System.Windows.Forms.Label();
            lblLastReceivedBy = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bsHeader)).BeginInit();
            this.tabContainer.SuspendLayout();
            this.tabItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.browserArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLines)).BeginInit();
            this.tabReceipts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReciepts)).BeginInit();
            this.tabCharges.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabRecordInfo.SuspendLayout();
            this.grpRecordInfo.SuspendLayout();
            this.panel2.SuspendLayout();
            this.ctrPODetail_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpGradientFill)).BeginInit();
            this.GrpGradientFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();

            label19.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            label19.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label19.Location = new System.Drawing.Point(615, 282);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(34, 15);
            label19.TabIndex = 30;
            label19.Text = "Total";
            label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            label18.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            label18.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label18.Location = new System.Drawing.Point(463, 282);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(26, 15);
            label18.TabIndex = 29;
            label18.Text = "Tax";
            label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            label17.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            label17.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label17.Location = new System.Drawing.Point(265, 282);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(56, 15);
            label17.TabIndex = 28;
            label17.Text = "Shipping";
            label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            label16.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            label16.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label16.Location = new System.Drawing.Point(77, 282);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(59, 15);
            label16.TabIndex = 27;
            label16.Text = "Sub Total";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            label13.AutoSize = true;
            label13.BackColor = System.Drawing.Color.Transparent;
            label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label13.ForeColor = System.Drawing.Color.Black;
            label13.Location = new System.Drawing.Point(654, 12);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(76, 13);
            label13.TabIndex = 21;
            label13.Text = "Document No.";

            label12.AutoSize = true;
            label12.BackColor = System.Drawing.Color.Transparent;
            label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label12.ForeColor = System.Drawing.Color.Black;
            label12.Location = new System.Drawing.Point(560, 12);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(78, 13);
            label12.TabIndex = 20;
            label12.Text = "Expected Date";

            label11.BackColor = System.Drawing.Color.Transparent;
            label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label11.ForeColor = System.Drawing.Color.Black;
            label11.Location = new System.Drawing.Point(202, 12);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(133, 13);
            label11.TabIndex = 19;
            label11.Text = "Requisition";

            label10.AutoSize = true;
            label10.BackColor = System.Drawing.Color.Transparent;
            label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label10.ForeColor = System.Drawing.Color.Black;
            label10.Location = new System.Drawing.Point(469, 12);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(59, 13);
            label10.TabIndex = 18;
            label10.Text = "Order Date";

            label8.BackColor = System.Drawing.Color.Transparent;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label8.ForeColor = System.Drawing.Color.Black;
            label8.Location = new System.Drawing.Point(6, 12);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(190, 13);
            label8.TabIndex = 16;
            label8.Text = "Ordered By";

            label7.BackColor = System.Drawing.Color.Transparent;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label7.ForeColor = System.Drawing.Color.FromArgb(127, 157, 185);
            label7.Location = new System.Drawing.Point(13, 57);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(59, 21);
            label7.TabIndex = 12;
            label7.Text = "Cost Code";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label6.ForeColor = System.Drawing.Color.FromArgb(127, 157, 185);
            label6.Location = new System.Drawing.Point(-1, 33);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(73, 16);
            label6.TabIndex = 10;
            label6.Text = "Cost Center";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label4.ForeColor = System.Drawing.Color.Black;
            label4.Location = new System.Drawing.Point(10, 17);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(134, 19);
            label4.TabIndex = 5;
            label4.Text = "Purchase Order";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            label23.AutoSize = true;
            label23.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label23.ForeColor = System.Drawing.Color.Black;
            label23.Location = new System.Drawing.Point(23, 208);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(66, 15);
            label23.TabIndex = 9;
            label23.Text = "Cost Code";
            label23.Visible = false;

            label25.AutoSize = true;
            label25.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label25.ForeColor = System.Drawing.Color.Black;
            label25.Location = new System.Drawing.Point(0, 179);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(184, 15);
            label25.TabIndex = 8;
            label25.Text = "Charge shipping to this account:";
            label25.Visible = false;

            label21.AutoSize = true;
            label21.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label21.ForeColor = System.Drawing.Color.Black;
            label21.Location = new System.Drawing.Point(41, 103);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(66, 15);
            label21.TabIndex = 2;
            label21.Text = "Cost Code";
            label21.Visible = false;

            label20.AutoSize = true;
            label20.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label20.ForeColor = System.Drawing.Color.Black;
            label20.Location = new System.Drawing.Point(34, 78);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(73, 15);
            label20.TabIndex = 1;
            label20.Text = "Cost Center";
            label20.Visible = false;

            label24.AutoSize = true;
            label24.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label24.ForeColor = System.Drawing.Color.Black;
            label24.Location = new System.Drawing.Point(493, 126);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(66, 15);
            label24.TabIndex = 4;
            label24.Text = "Cost Code";
            label24.Visible = false;

            label22.AutoSize = true;
            label22.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label22.ForeColor = System.Drawing.Color.Black;
            label22.Location = new System.Drawing.Point(467, 104);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(165, 15);
            label22.TabIndex = 2;
            label22.Text = "Charge taxes to this account:";
            label22.Visible = false;

            label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label27.ForeColor = System.Drawing.Color.Black;
            label27.Location = new System.Drawing.Point(11, 7);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(88, 20);
            label27.TabIndex = 2;
            label27.Text = "Receipts to date:";
            label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label27.Visible = false;

            label37.AutoSize = true;
            label37.ForeColor = System.Drawing.Color.Black;
            label37.Location = new System.Drawing.Point(14, 36);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(59, 13);
            label37.TabIndex = 5;
            label37.Text = "Created By";

            label36.AutoSize = true;
            label36.ForeColor = System.Drawing.Color.Black;
            label36.Location = new System.Drawing.Point(9, 63);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(64, 13);
            label36.TabIndex = 4;
            label36.Text = "Modified On";

            label35.AutoSize = true;
            label35.ForeColor = System.Drawing.Color.Black;
            label35.Location = new System.Drawing.Point(11, 90);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(62, 13);
            label35.TabIndex = 3;
            label35.Text = "Modified By";

            label34.AutoSize = true;
            label34.ForeColor = System.Drawing.Color.Black;
            label34.Location = new System.Drawing.Point(36, 117);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(37, 13);
            label34.TabIndex = 2;
            label34.Text = "Status";

            label32.AutoSize = true;
            label32.ForeColor = System.Drawing.Color.Black;
            label32.Location = new System.Drawing.Point(12, 9);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(61, 13);
            label32.TabIndex = 0;
            label32.Text = "Created On";

            lblLastReceivedOn.AutoSize = true;
            lblLastReceivedOn.ForeColor = System.Drawing.Color.Black;
            lblLastReceivedOn.Location = new System.Drawing.Point(366, 28);
            lblLastReceivedOn.Name = "lblLastReceivedOn";
            lblLastReceivedOn.Size = new System.Drawing.Size(93, 13);
            lblLastReceivedOn.TabIndex = 14;
            lblLastReceivedOn.Text = "Last Received On";

            lblLastReceivedBy.AutoSize = true;
            lblLastReceivedBy.ForeColor = System.Drawing.Color.Black;
            lblLastReceivedBy.Location = new System.Drawing.Point(366, 58);
            lblLastReceivedBy.Name = "lblLastReceivedBy";
            lblLastReceivedBy.Size = new System.Drawing.Size(91, 13);
            lblLastReceivedBy.TabIndex = 15;
            lblLastReceivedBy.Text = "Last Received By";

            this.label38.Location = new System.Drawing.Point(0, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(100, 23);
            this.label38.TabIndex = 0;

            this.label33.Location = new System.Drawing.Point(0, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(100, 23);
            this.label33.TabIndex = 0;

            this.lblShippingMethod.AutoSize = true;
            this.lblShippingMethod.BackColor = System.Drawing.Color.Transparent;
            this.lblShippingMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblShippingMethod.ForeColor = System.Drawing.Color.Black;
            this.lblShippingMethod.Name = "lblShippingMethod";
            this.lblShippingMethod.Size = new System.Drawing.Size(46, 13);
            this.lblShippingMethod.TabIndex = 17;
            this.lblShippingMethod.Text = "Ship Via";
            this.lblShippingMethod.Location = new System.Drawing.Point(340, 12);

            this.info_txtCreatedBy.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsHeader, "createdBy", true));
            this.info_txtCreatedBy.Enabled = false;
            this.info_txtCreatedBy.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.info_txtCreatedBy.Location = new System.Drawing.Point(88, 33);
            this.info_txtCreatedBy.Name = "info_txtCreatedBy";
            this.info_txtCreatedBy.ReadOnly = true;
            this.info_txtCreatedBy.Size = new System.Drawing.Size(206, 21);
            this.info_txtCreatedBy.TabIndex = 13;

            this.bsHeader.DataMember = "PurchaseOrderHeader";
            this.bsHeader.DataSource = typeof(GARMEVIO.Enterprise.Models.GenDataSets.Client.dsPurchaseOrder);

            this.info_txtModifiedOn.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsHeader, "modifiedOn", true));
            this.info_txtModifiedOn.Enabled = false;
            this.info_txtModifiedOn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.info_txtModifiedOn.Location = new System.Drawing.Point(88, 60);
            this.info_txtModifiedOn.Name = "info_txtModifiedOn";
            this.info_txtModifiedOn.ReadOnly = true;
            this.info_txtModifiedOn.Size = new System.Drawing.Size(206, 21);
            this.info_txtModifiedOn.TabIndex = 12;

            this.info_txtModifiedBy.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsHeader, "modifiedBy", true));
            this.info_txtModifiedBy.Enabled = false;
            this.info_txtModifiedBy.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.info_txtModifiedBy.Location = new System.Drawing.Point(88, 87);
            this.info_txtModifiedBy.Name = "info_txtModifiedBy";
            this.info_txtModifiedBy.ReadOnly = true;
            this.info_txtModifiedBy.Size = new System.Drawing.Size(206, 21);
            this.info_txtModifiedBy.TabIndex = 11;

            this.info_txtStatus.Enabled = false;
            this.info_txtStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.info_txtStatus.Location = new System.Drawing.Point(88, 114);
            this.info_txtStatus.Name = "info_txtStatus";
            this.info_txtStatus.ReadOnly = true;
            this.info_txtStatus.Size = new System.Drawing.Size(206, 21);
            this.info_txtStatus.TabIndex = 8;

            this.info_txtCreatedOn.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsHeader, "createdOn", true));
            this.info_txtCreatedOn.Enabled = false;
            this.info_txtCreatedOn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.info_txtCreatedOn.Location = new System.Drawing.Point(88, 6);
            this.info_txtCreatedOn.Name = "info_txtCreatedOn";
            this.info_txtCreatedOn.ReadOnly = true;
            this.info_txtCreatedOn.Size = new System.Drawing.Size(206, 21);
            this.info_txtCreatedOn.TabIndex = 7;

            this.chk_Charges_TWBilling.AutoSize = true;
            this.chk_Charges_TWBilling.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chk_Charges_TWBilling.ForeColor = System.Drawing.Color.Black;
            this.chk_Charges_TWBilling.Location = new System.Drawing.Point(3, 53);
            this.chk_Charges_TWBilling.Name = "chk_Charges_TWBilling";
            this.chk_Charges_TWBilling.Size = new System.Drawing.Size(146, 19);
            this.chk_Charges_TWBilling.TabIndex = 0;
            this.chk_Charges_TWBilling.Text = "Use ValvoTo Billing";
            this.chk_Charges_TWBilling.UseVisualStyleBackColor = true;
            this.chk_Charges_TWBilling.Visible = false;

            this.charges_DefaultCostCode.Enabled = false;
            this.charges_DefaultCostCode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.charges_DefaultCostCode.Location = new System.Drawing.Point(110, 100);
            this.charges_DefaultCostCode.Name = "charges_DefaultCostCode";
            this.charges_DefaultCostCode.Size = new System.Drawing.Size(168, 21);
            this.charges_DefaultCostCode.TabIndex = 4;
            this.charges_DefaultCostCode.Visible = false;

            this.charges_txtDefaultCostCenter.Enabled = false;
            this.charges_txtDefaultCostCenter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.charges_txtDefaultCostCenter.Location = new System.Drawing.Point(110, 78);
            this.charges_txtDefaultCostCenter.Name = "charges_txtDefaultCostCenter";
            this.charges_txtDefaultCostCenter.Size = new System.Drawing.Size(168, 21);
            this.charges_txtDefaultCostCenter.TabIndex = 3;
            this.charges_txtDefaultCostCenter.Visible = false;

            this.pnlScanBox.BackColor = System.Drawing.Color.Transparent;
            this.pnlScanBox.Location = new System.Drawing.Point(146, 3);
            this.pnlScanBox.Name = "pnlScanBox";
            this.pnlScanBox.Size = new System.Drawing.Size(314, 27);
            this.pnlScanBox.TabIndex = 1;

            this.tabContainer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabContainer.Controls.Add(this.tabItems);
            this.tabContainer.Controls.Add(this.tabReceipts);
            this.tabContainer.Controls.Add(this.tabCharges);
            this.tabContainer.Controls.Add(this.tabRecordInfo);
            this.tabContainer.Location = new System.Drawing.Point(10, 248);
            this.tabContainer.Name = "tabContainer";
            this.tabContainer.SelectedIndex = 0;
            this.tabContainer.Size = new System.Drawing.Size(785, 331);
            this.tabContainer.TabIndex = 0;
            this.tabContainer.SelectedIndexChanged += new System.EventHandler(this.tabContainer_SelectedIndexChanged);

            this.tabItems.BackColor = System.Drawing.SystemColors.Control;
            this.tabItems.Controls.Add(this.lblItemCount);
            this.tabItems.Controls.Add(this.pnlScanBox);
            this.tabItems.Controls.Add(this.browserArea);
            this.tabItems.Controls.Add(this.txtTotal);
            this.tabItems.Controls.Add(this.label14);
            this.tabItems.Controls.Add(this.txtTax);
            this.tabItems.Controls.Add(this.txtShipping);
            this.tabItems.Controls.Add(this.txtSubTotal);
            this.tabItems.Controls.Add(label19);
            this.tabItems.Controls.Add(label18);
            this.tabItems.Controls.Add(label17);
            this.tabItems.Controls.Add(label16);
            this.tabItems.Location = new System.Drawing.Point(4, 22);
            this.tabItems.Name = "tabItems";
            this.tabItems.Padding = new System.Windows.Forms.Padding(3);
            this.tabItems.Size = new System.Drawing.Size(777, 305);
            this.tabItems.TabIndex = 0;
            this.tabItems.Text = "PO Items";

            this.lblItemCount.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblItemCount.AutoSize = true;
            this.lblItemCount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblItemCount.Location = new System.Drawing.Point(1, 282);
            this.lblItemCount.Name = "lblItemCount";
            this.lblItemCount.Size = new System.Drawing.Size(51, 15);
            this.lblItemCount.TabIndex = 35;
            this.lblItemCount.Text = "Items: 0";

            this.browserArea.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.browserArea.CalcManager = this.ultraCalcManager1;
            this.browserArea.DataSource = this.bsLines;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BorderColor = System.Drawing.Color.FromArgb(204, 51, 102);
            this.browserArea.DisplayLayout.Appearance = appearance1;
            this.browserArea.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.Header.Caption = "Model";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Header.Caption = "Manufacturer";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn36.Header.VisiblePosition = 16;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 17;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 18;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 20;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.Caption = "Model ID";
            ultraGridColumn49.Header.VisiblePosition = 1;
            ultraGridColumn49.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn49.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn49.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(58, 0);
            ultraGridColumn49.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn49.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn49.Width = 51;
            ultraGridColumn50.Header.Caption = "Item Description";
            ultraGridColumn50.Header.VisiblePosition = 4;
            ultraGridColumn50.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn50.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn50.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn50.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn50.Width = 163;
            ultraGridColumn52.Header.VisiblePosition = 5;
            ultraGridColumn52.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 23);
            ultraGridColumn52.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn52.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn52.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn52.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn52.Width = 104;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn53.CellAppearance = appearance2;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn53.Header.Appearance = appearance3;
            ultraGridColumn53.Header.Caption = "Quantity";
            ultraGridColumn53.Header.VisiblePosition = 6;
            ultraGridColumn53.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn53.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn53.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn53.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn53.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.IntegerPositive;
            ultraGridColumn53.Width = 63;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn55.CellAppearance = appearance4;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn55.Header.Appearance = appearance5;
            ultraGridColumn55.Header.Caption = "Received";
            ultraGridColumn55.Header.VisiblePosition = 7;
            ultraGridColumn55.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn55.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn55.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn55.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn55.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.IntegerNonNegativeWithSpin;
            ultraGridColumn55.Width = 63;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn57.CellAppearance = appearance6;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn57.Header.Appearance = appearance7;
            ultraGridColumn57.Header.Caption = "Cancelled";
            ultraGridColumn57.Header.VisiblePosition = 8;
            ultraGridColumn57.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn57.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn57.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn57.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn57.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.IntegerNonNegativeWithSpin;
            ultraGridColumn57.Width = 63;
            ultraGridColumn58.Header.Caption = "Cost Center";
            ultraGridColumn58.Header.VisiblePosition = 13;
            ultraGridColumn58.RowLayoutColumnInfo.OriginX = 26;
            ultraGridColumn58.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn58.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn58.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn60.Header.Caption = "Cost Code";
            ultraGridColumn60.Header.VisiblePosition = 14;
            ultraGridColumn60.RowLayoutColumnInfo.OriginX = 28;
            ultraGridColumn60.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn60.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn60.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn62.Header.VisiblePosition = 15;
            ultraGridColumn62.RowLayoutColumnInfo.OriginX = 30;
            ultraGridColumn62.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn62.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn62.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn63.Header.Caption = "UOM";
            ultraGridColumn63.Header.VisiblePosition = 10;
            ultraGridColumn63.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn63.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn63.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(37, 0);
            ultraGridColumn63.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn63.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn63.Width = 25;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn64.CellAppearance = appearance8;
            ultraGridColumn64.Format = "$###,###,###.00";
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn64.Header.Appearance = appearance9;
            ultraGridColumn64.Header.Caption = "Cost";
            ultraGridColumn64.Header.VisiblePosition = 9;
            ultraGridColumn64.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn64.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn64.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn64.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn65.Header.Caption = "T";
            ultraGridColumn65.Header.VisiblePosition = 3;
            ultraGridColumn65.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn65.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn65.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn65.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn65.Width = 24;
            ultraGridColumn67.Header.VisiblePosition = 19;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn68.Header.VisiblePosition = 21;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn69.Header.VisiblePosition = 22;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.Header.VisiblePosition = 23;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn71.Header.VisiblePosition = 24;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.Header.VisiblePosition = 25;
            ultraGridColumn72.Hidden = true;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn73.CellAppearance = appearance10;
            ultraGridColumn73.DataType = typeof(decimal);
            ultraGridColumn73.Format = "$###,###,###.00";
            ultraGridColumn73.Formula = "[QuantityOrdered] *  [cost]";
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn73.Header.Appearance = appearance11;
            ultraGridColumn73.Header.Caption = "Extended";
            ultraGridColumn73.Header.VisiblePosition = 11;
            ultraGridColumn73.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn73.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn73.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn73.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn73.Width = 89;
            ultraGridColumn74.DataType = typeof(bool);
            ultraGridColumn74.Formula = "if( ([QuantityReceived] + [QuantityCancelled]) >= [QuantityOrdered] , \"True\" , \"F" +
                "alse\" )";
            ultraGridColumn74.Header.Caption = "Closed";
            ultraGridColumn74.Header.VisiblePosition = 12;
            ultraGridColumn74.RowLayoutColumnInfo.OriginX = 24;
            ultraGridColumn74.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn74.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn74.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn74.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn74.Width = 49;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn36,
            ultraGridColumn40,
            ultraGridColumn44,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn55,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn60,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;

            this.browserArea.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.browserArea.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.browserArea.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.browserArea.DisplayLayout.GroupByBox.Appearance = appearance12;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.browserArea.DisplayLayout.GroupByBox.BandLabelAppearance = appearance13;
            this.browserArea.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance14.BackColor2 = System.Drawing.SystemColors.Control;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.browserArea.DisplayLayout.GroupByBox.PromptAppearance = appearance14;
            this.browserArea.DisplayLayout.MaxColScrollRegions = 1;
            this.browserArea.DisplayLayout.MaxRowScrollRegions = 1;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browserArea.DisplayLayout.Override.ActiveCellAppearance = appearance15;
            appearance16.TextVAlignAsString = "Bottom";
            this.browserArea.DisplayLayout.Override.ActiveRowAppearance = appearance16;
            this.browserArea.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.browserArea.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            this.browserArea.DisplayLayout.Override.CardAreaAppearance = appearance17;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            appearance18.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.browserArea.DisplayLayout.Override.CellAppearance = appearance18;
            this.browserArea.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.browserArea.DisplayLayout.Override.CellPadding = 0;
            appearance19.BackColor = System.Drawing.SystemColors.Control;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.browserArea.DisplayLayout.Override.GroupByRowAppearance = appearance19;
            appearance20.BackColor = System.Drawing.Color.FromArgb(225, 132, 163);
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(204, 51, 102);
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.ForeColor = System.Drawing.Color.White;
            appearance20.TextHAlignAsString = "Left";
            this.browserArea.DisplayLayout.Override.HeaderAppearance = appearance20;
            this.browserArea.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.browserArea.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance21.BackColor = System.Drawing.Color.White;
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(236, 233, 216);
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.TextVAlignAsString = "Bottom";
            this.browserArea.DisplayLayout.Override.RowAlternateAppearance = appearance21;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextVAlignAsString = "Bottom";
            this.browserArea.DisplayLayout.Override.RowAppearance = appearance22;
            this.browserArea.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance23.BackColor = System.Drawing.Color.FromArgb(200, 200, 200);
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(83, 83, 83);
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.TextVAlignAsString = "Bottom";
            this.browserArea.DisplayLayout.Override.SelectedRowAppearance = appearance23;
            this.browserArea.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.browserArea.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.browserArea.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.browserArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.browserArea.Location = new System.Drawing.Point(-2, 33);
            this.browserArea.Name = "browserArea";
            this.browserArea.Size = new System.Drawing.Size(780, 232);
            this.browserArea.TabIndex = 38;
            this.browserArea.Text = "ultraGrid1";
            this.browserArea.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.browserArea_AfterCellUpdate);
            this.browserArea.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.browserArea_BeforeCellActivate);
            this.browserArea.MouseClick += new System.Windows.Forms.MouseEventHandler(this.browserArea_MouseClick);

            this.ultraCalcManager1.ContainingControl = this;

            this.bsLines.DataMember = "PurchaseOrderLinesView";
            this.bsLines.DataSource = typeof(GARMEVIO.Enterprise.Models.DataSets.Views.dsPurchaseOrderLinesView);
            this.bsLines.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bsLines_ListChanged);

            this.txtTotal.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txtTotal.Enabled = false;
            this.txtTotal.Location = new System.Drawing.Point(652, 279);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(112, 20);
            this.txtTotal.TabIndex = 34;

            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(130, 16);
            this.label14.TabIndex = 41;
            this.label14.Text = "Scan or enter item:";
            this.label14.Location = new System.Drawing.Point(10, 9);

            this.txtTax.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txtTax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsHeader, TaxChargesColumnName, true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "C2"));
            this.txtTax.Enabled = false;
            this.txtTax.Location = new System.Drawing.Point(492, 279);
            this.txtTax.MaxLength = 16;
            this.txtTax.Name = "txtTax";
            this.txtTax.Size = new System.Drawing.Size(112, 20);
            this.txtTax.TabIndex = 33;
            this.txtTax.Leave += new System.EventHandler(this.txtShipping_Leave);

            this.txtShipping.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txtShipping.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsHeader, ShippingChargesColumnName, true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "C2"));
            this.txtShipping.Location = new System.Drawing.Point(323, 279);
            this.txtShipping.MaxLength = 16;
            this.txtShipping.Name = "txtShipping";
            this.txtShipping.Size = new System.Drawing.Size(112, 20);
            this.txtShipping.TabIndex = 32;
            this.txtShipping.Leave += new System.EventHandler(this.txtShipping_Leave);

            this.txtSubTotal.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txtSubTotal.Enabled = false;
            this.txtSubTotal.Location = new System.Drawing.Point(139, 279);
            this.txtSubTotal.MaxLength = 16;
            this.txtSubTotal.Name = "txtSubTotal";
            this.txtSubTotal.ReadOnly = true;
            this.txtSubTotal.Size = new System.Drawing.Size(112, 20);
            this.txtSubTotal.TabIndex = 31;

            this.tabReceipts.Controls.Add(this.grdReciepts);
            this.tabReceipts.Controls.Add(this.receipts_txtQty);
            this.tabReceipts.Controls.Add(this.receipts_txtItemNo);
            this.tabReceipts.Controls.Add(this.receipts_txtItemDesc);
            this.tabReceipts.Controls.Add(this.receipts_txtSku);
            this.tabReceipts.Controls.Add(this.receipts_txtCost);
            this.tabReceipts.Controls.Add(label27);
            this.tabReceipts.Location = new System.Drawing.Point(4, 22);
            this.tabReceipts.Name = "tabReceipts";
            this.tabReceipts.Padding = new System.Windows.Forms.Padding(3);
            this.tabReceipts.Size = new System.Drawing.Size(777, 314);
            this.tabReceipts.TabIndex = 1;
            this.tabReceipts.Text = "Receipts";
            this.tabReceipts.UseVisualStyleBackColor = true;

            this.grdReciepts.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdReciepts.CalcManager = this.ultraCalcManager1;
            appearance24.BackColor = System.Drawing.Color.White;
            appearance24.BorderColor = System.Drawing.Color.FromArgb(204, 51, 102);
            this.grdReciepts.DisplayLayout.Appearance = appearance24;
            this.grdReciepts.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn75.Header.Caption = "Model ID";
            ultraGridColumn75.Header.VisiblePosition = 0;
            ultraGridColumn75.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 23);

            ultraGridColumn76.Header.Caption = "Item Description";
            ultraGridColumn76.Header.VisiblePosition = 1;
            ultraGridColumn76.Width = 139;

            ultraGridColumn77.Header.Caption = "Received";
            ultraGridColumn77.Header.VisiblePosition = 2;

            ultraGridColumn78.Header.Caption = "Receiving Ticket";
            ultraGridColumn78.Header.VisiblePosition = 3;

            ultraGridColumn79.Header.Caption = "Received";
            ultraGridColumn79.Header.VisiblePosition = 4;
            ultraGridColumn79.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Date;

            ultraGridColumn80.Header.VisiblePosition = 7;
            ultraGridColumn80.Hidden = true;

            ultraGridColumn81.Header.Caption = "Received At";
            ultraGridColumn81.Header.VisiblePosition = 5;

            ultraGridColumn82.Header.VisiblePosition = 8;
            ultraGridColumn82.Hidden = true;

            ultraGridColumn83.Header.Caption = "Received By";
            ultraGridColumn83.Header.VisiblePosition = 6;

            ultraGridColumn84.Header.VisiblePosition = 9;
            ultraGridColumn84.Hidden = true;

            ultraGridColumn85.Header.VisiblePosition = 10;
            ultraGridColumn85.Hidden = true;

            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;

            this.grdReciepts.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdReciepts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grdReciepts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance25.BorderColor = System.Drawing.SystemColors.Window;
            this.grdReciepts.DisplayLayout.GroupByBox.Appearance = appearance25;
            appearance26.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdReciepts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance26;
            this.grdReciepts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance27.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance27.BackColor2 = System.Drawing.SystemColors.Control;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdReciepts.DisplayLayout.GroupByBox.PromptAppearance = appearance27;
            this.grdReciepts.DisplayLayout.MaxColScrollRegions = 1;
            this.grdReciepts.DisplayLayout.MaxRowScrollRegions = 1;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdReciepts.DisplayLayout.Override.ActiveCellAppearance = appearance28;
            appearance29.TextVAlignAsString = "Bottom";
            this.grdReciepts.DisplayLayout.Override.ActiveRowAppearance = appearance29;
            this.grdReciepts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grdReciepts.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            this.grdReciepts.DisplayLayout.Override.CardAreaAppearance = appearance30;
            appearance31.BorderColor = System.Drawing.Color.Silver;
            appearance31.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grdReciepts.DisplayLayout.Override.CellAppearance = appearance31;
            this.grdReciepts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdReciepts.DisplayLayout.Override.CellPadding = 0;
            appearance32.BackColor = System.Drawing.SystemColors.Control;
            appearance32.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance32.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance32.BorderColor = System.Drawing.SystemColors.Window;
            this.grdReciepts.DisplayLayout.Override.GroupByRowAppearance = appearance32;
            appearance33.BackColor = System.Drawing.Color.FromArgb(225, 132, 163);
            appearance33.BackColor2 = System.Drawing.Color.FromArgb(204, 51, 102);
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance33.ForeColor = System.Drawing.Color.White;
            appearance33.TextHAlignAsString = "Left";
            this.grdReciepts.DisplayLayout.Override.HeaderAppearance = appearance33;
            this.grdReciepts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdReciepts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance34.BackColor = System.Drawing.Color.White;
            appearance34.BackColor2 = System.Drawing.Color.FromArgb(236, 233, 216);
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance34.TextVAlignAsString = "Bottom";
            this.grdReciepts.DisplayLayout.Override.RowAlternateAppearance = appearance34;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            appearance35.TextVAlignAsString = "Bottom";
            this.grdReciepts.DisplayLayout.Override.RowAppearance = appearance35;
            this.grdReciepts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.Color.FromArgb(200, 200, 200);
            appearance36.BackColor2 = System.Drawing.Color.FromArgb(83, 83, 83);
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance36.TextVAlignAsString = "Bottom";
            this.grdReciepts.DisplayLayout.Override.SelectedRowAppearance = appearance36;
            this.grdReciepts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grdReciepts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grdReciepts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.grdReciepts.Location = new System.Drawing.Point(2, 33);
            this.grdReciepts.Name = "grdReciepts";
            this.grdReciepts.Size = new System.Drawing.Size(774, 259);
            this.grdReciepts.TabIndex = 39;
            this.grdReciepts.Text = "ultraGrid1";

            this.receipts_txtQty.Enabled = false;
            this.receipts_txtQty.Location = new System.Drawing.Point(685, 6);
            this.receipts_txtQty.Name = "receipts_txtQty";
            this.receipts_txtQty.Size = new System.Drawing.Size(35, 20);
            this.receipts_txtQty.TabIndex = 9;
            this.receipts_txtQty.Visible = false;

            this.receipts_txtItemNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.receipts_txtItemNo.Enabled = false;
            this.receipts_txtItemNo.Location = new System.Drawing.Point(103, 9);
            this.receipts_txtItemNo.Name = "receipts_txtItemNo";
            this.receipts_txtItemNo.Size = new System.Drawing.Size(74, 13);
            this.receipts_txtItemNo.TabIndex = 8;
            this.receipts_txtItemNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.receipts_txtItemNo.Visible = false;

            this.receipts_txtItemDesc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.receipts_txtItemDesc.Enabled = false;
            this.receipts_txtItemDesc.Location = new System.Drawing.Point(181, 9);
            this.receipts_txtItemDesc.Name = "receipts_txtItemDesc";
            this.receipts_txtItemDesc.Size = new System.Drawing.Size(200, 13);
            this.receipts_txtItemDesc.TabIndex = 7;
            this.receipts_txtItemDesc.Visible = false;

            this.receipts_txtSku.Enabled = false;
            this.receipts_txtSku.Location = new System.Drawing.Point(647, 6);
            this.receipts_txtSku.Name = "receipts_txtSku";
            this.receipts_txtSku.Size = new System.Drawing.Size(35, 20);
            this.receipts_txtSku.TabIndex = 6;
            this.receipts_txtSku.Visible = false;

            this.receipts_txtCost.Enabled = false;
            this.receipts_txtCost.Location = new System.Drawing.Point(723, 6);
            this.receipts_txtCost.Name = "receipts_txtCost";
            this.receipts_txtCost.Size = new System.Drawing.Size(39, 20);
            this.receipts_txtCost.TabIndex = 5;
            this.receipts_txtCost.Visible = false;

            this.tabCharges.Controls.Add(this.panel1);
            this.tabCharges.Controls.Add(this.ultraLabel1);
            this.tabCharges.Controls.Add(this.charges_cboTaxCostCode);
            this.tabCharges.Controls.Add(label24);
            this.tabCharges.Controls.Add(this.charges_chkBillTax);
            this.tabCharges.Controls.Add(label22);
            this.tabCharges.Location = new System.Drawing.Point(4, 22);
            this.tabCharges.Name = "tabCharges";
            this.tabCharges.Padding = new System.Windows.Forms.Padding(3);
            this.tabCharges.Size = new System.Drawing.Size(777, 314);
            this.tabCharges.TabIndex = 2;
            this.tabCharges.Text = "Charges";
            this.tabCharges.UseVisualStyleBackColor = true;

            this.panel1.Controls.Add(this.charges_chkAcceptTax);
            this.panel1.Controls.Add(label25);
            this.panel1.Controls.Add(this.charges_DefaultCostCode);
            this.panel1.Controls.Add(label23);
            this.panel1.Controls.Add(label21);
            this.panel1.Controls.Add(this.charges_chkBillShipping);
            this.panel1.Controls.Add(this.charges_chkAcceptShipping);
            this.panel1.Controls.Add(this.charges_txtDefaultCostCenter);
            this.panel1.Controls.Add(this.chk_Charges_TWBilling);
            this.panel1.Controls.Add(label20);
            this.panel1.Controls.Add(this.charges_cboShippingCostCode);
            this.panel1.Location = new System.Drawing.Point(6, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(376, 273);
            this.panel1.TabIndex = 14;

            this.charges_chkAcceptTax.AutoSize = true;
            this.charges_chkAcceptTax.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.charges_chkAcceptTax.ForeColor = System.Drawing.Color.Black;
            this.charges_chkAcceptTax.Location = new System.Drawing.Point(3, 3);
            this.charges_chkAcceptTax.Name = "charges_chkAcceptTax";
            this.charges_chkAcceptTax.Size = new System.Drawing.Size(239, 19);
            this.charges_chkAcceptTax.TabIndex = 6;
            this.charges_chkAcceptTax.Text = "Accept tax charges on purchase orders";
            this.charges_chkAcceptTax.UseVisualStyleBackColor = true;
            this.charges_chkAcceptTax.CheckedChanged += new System.EventHandler(this.charges_chkAcceptTax_CheckedChanged);

            this.charges_chkBillShipping.AutoSize = true;
            this.charges_chkBillShipping.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.charges_chkBillShipping.ForeColor = System.Drawing.Color.Black;
            this.charges_chkBillShipping.Location = new System.Drawing.Point(3, 151);
            this.charges_chkBillShipping.Name = "charges_chkBillShipping";
            this.charges_chkBillShipping.Size = new System.Drawing.Size(224, 19);
            this.charges_chkBillShipping.TabIndex = 10;
            this.charges_chkBillShipping.Text = "Bill shipping using ValvoTo billing";
            this.charges_chkBillShipping.UseVisualStyleBackColor = true;
            this.charges_chkBillShipping.Visible = false;
            this.charges_chkBillShipping.CheckedChanged += new System.EventHandler(this.charges_chkBillShipping_CheckedChanged);

            this.charges_chkAcceptShipping.AutoSize = true;
            this.charges_chkAcceptShipping.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.charges_chkAcceptShipping.ForeColor = System.Drawing.Color.Black;
            this.charges_chkAcceptShipping.Location = new System.Drawing.Point(3, 28);
            this.charges_chkAcceptShipping.Name = "charges_chkAcceptShipping";
            this.charges_chkAcceptShipping.Size = new System.Drawing.Size(272, 19);
            this.charges_chkAcceptShipping.TabIndex = 11;
            this.charges_chkAcceptShipping.Text = "Accept shipping charges on purchase orders";
            this.charges_chkAcceptShipping.UseVisualStyleBackColor = true;
            this.charges_chkAcceptShipping.CheckedChanged += new System.EventHandler(this.charges_chkAcceptShipping_CheckedChanged);

            this.charges_cboShippingCostCode.AddBlankOption = true;
            this.charges_cboShippingCostCode.AddNewOption = false;
            this.charges_cboShippingCostCode.AllowSelectGlobalCostCodes = false;
            this.charges_cboShippingCostCode.FormattingEnabled = true;
            this.charges_cboShippingCostCode.IsTWEntitiesSearch = false;
            this.charges_cboShippingCostCode.Items.AddRange(new object[] {
                        resources.GetObject("charges_cboShippingCostCode.Items"),
                        resources.GetObject("charges_cboShippingCostCode.Items1")});
            this.charges_cboShippingCostCode.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.CostCodes;
            this.charges_cboShippingCostCode.Location = new System.Drawing.Point(95, 206);
            this.charges_cboShippingCostCode.Name = "charges_cboShippingCostCode";
            this.charges_cboShippingCostCode.SelectedId = null;
            this.charges_cboShippingCostCode.SelectedItemText = null;
            this.charges_cboShippingCostCode.SelectedValue = null;
            this.charges_cboShippingCostCode.Size = new System.Drawing.Size(161, 21);
            this.charges_cboShippingCostCode.TabIndex = 12;
            this.charges_cboShippingCostCode.Visible = false;

            appearance37.BackColor = System.Drawing.Color.FromArgb(204, 51, 102);
            appearance37.BackColor2 = System.Drawing.Color.FromArgb(215, 91, 132);
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraLabel1.Appearance = appearance37;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(771, 10);
            this.ultraLabel1.TabIndex = 13;

            this.charges_cboTaxCostCode.AddBlankOption = true;
            this.charges_cboTaxCostCode.AddNewOption = false;
            this.charges_cboTaxCostCode.AllowSelectGlobalCostCodes = false;
            this.charges_cboTaxCostCode.FormattingEnabled = true;
            this.charges_cboTaxCostCode.IsTWEntitiesSearch = false;
            this.charges_cboTaxCostCode.Items.AddRange(new object[] {
                        resources.GetObject("charges_cboTaxCostCode.Items"),
                        resources.GetObject("charges_cboTaxCostCode.Items1")});
            this.charges_cboTaxCostCode.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.CostCodes;
            this.charges_cboTaxCostCode.Location = new System.Drawing.Point(576, 126);
            this.charges_cboTaxCostCode.Name = "charges_cboTaxCostCode";
            this.charges_cboTaxCostCode.SelectedId = null;
            this.charges_cboTaxCostCode.SelectedItemText = null;
            this.charges_cboTaxCostCode.SelectedValue = null;
            this.charges_cboTaxCostCode.Size = new System.Drawing.Size(164, 21);
            this.charges_cboTaxCostCode.TabIndex = 7;
            this.charges_cboTaxCostCode.Visible = false;

            this.charges_chkBillTax.AutoSize = true;
            this.charges_chkBillTax.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.charges_chkBillTax.ForeColor = System.Drawing.Color.Black;
            this.charges_chkBillTax.Location = new System.Drawing.Point(470, 68);
            this.charges_chkBillTax.Name = "charges_chkBillTax";
            this.charges_chkBillTax.Size = new System.Drawing.Size(205, 19);
            this.charges_chkBillTax.TabIndex = 5;
            this.charges_chkBillTax.Text = "Bill taxes using ValvoTo billing";
            this.charges_chkBillTax.UseVisualStyleBackColor = true;
            this.charges_chkBillTax.Visible = false;
            this.charges_chkBillTax.CheckedChanged += new System.EventHandler(this.charges_chkBillTax_CheckedChanged);

            this.tabRecordInfo.Controls.Add(this.grpRecordInfo);
            this.tabRecordInfo.Location = new System.Drawing.Point(4, 22);
            this.tabRecordInfo.Name = "tabRecordInfo";
            this.tabRecordInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabRecordInfo.Size = new System.Drawing.Size(777, 314);
            this.tabRecordInfo.TabIndex = 3;
            this.tabRecordInfo.Text = "Record Info";
            this.tabRecordInfo.UseVisualStyleBackColor = true;

            this.grpRecordInfo.Controls.Add(this.panel2);
            this.grpRecordInfo.Controls.Add(this.txtLastReceivedBy);
            this.grpRecordInfo.Controls.Add(this.txtLastReceivedOn);
            this.grpRecordInfo.Controls.Add(lblLastReceivedBy);
            this.grpRecordInfo.Controls.Add(lblLastReceivedOn);
            this.grpRecordInfo.Location = new System.Drawing.Point(32, 25);
            this.grpRecordInfo.Name = "grpRecordInfo";
            this.grpRecordInfo.Size = new System.Drawing.Size(718, 247);
            this.grpRecordInfo.TabIndex = 3;
            this.grpRecordInfo.TabStop = false;
            this.grpRecordInfo.Text = "Record Information";

            this.panel2.Controls.Add(label32);
            this.panel2.Controls.Add(label37);
            this.panel2.Controls.Add(label36);
            this.panel2.Controls.Add(this.info_txtStatus);
            this.panel2.Controls.Add(label35);
            this.panel2.Controls.Add(this.info_txtCreatedBy);
            this.panel2.Controls.Add(label34);
            this.panel2.Controls.Add(this.info_txtCreatedOn);
            this.panel2.Controls.Add(this.info_txtModifiedBy);
            this.panel2.Controls.Add(this.info_txtModifiedOn);
            this.panel2.Location = new System.Drawing.Point(6, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(316, 152);
            this.panel2.TabIndex = 18;

            this.txtLastReceivedBy.Enabled = false;
            this.txtLastReceivedBy.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtLastReceivedBy.Location = new System.Drawing.Point(465, 55);
            this.txtLastReceivedBy.Name = "txtLastReceivedBy";
            this.txtLastReceivedBy.ReadOnly = true;
            this.txtLastReceivedBy.Size = new System.Drawing.Size(206, 21);
            this.txtLastReceivedBy.TabIndex = 17;

            this.txtLastReceivedOn.Enabled = false;
            this.txtLastReceivedOn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtLastReceivedOn.Location = new System.Drawing.Point(465, 25);
            this.txtLastReceivedOn.Name = "txtLastReceivedOn";
            this.txtLastReceivedOn.ReadOnly = true;
            this.txtLastReceivedOn.Size = new System.Drawing.Size(206, 21);
            this.txtLastReceivedOn.TabIndex = 16;

            this.chkClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chkClose.AutoSize = true;
            this.chkClose.BackColor = System.Drawing.Color.Transparent;
            this.chkClose.Location = new System.Drawing.Point(678, 17);
            this.chkClose.Name = "chkClose";
            this.chkClose.Size = new System.Drawing.Size(117, 17);
            this.chkClose.TabIndex = 40;
            this.chkClose.Text = "Keep window open";
            this.chkClose.UseVisualStyleBackColor = false;

            this.dtpOrderDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsHeader, "OrderDate", true));
            this.dtpOrderDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpOrderDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpOrderDate.Location = new System.Drawing.Point(469, 28);
            this.dtpOrderDate.Name = "dtpOrderDate";
            this.dtpOrderDate.Size = new System.Drawing.Size(88, 20);
            this.dtpOrderDate.TabIndex = 39;

            this.dtpExpectedDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsHeader, "ExpectedDeliveryDate", true));
            this.dtpExpectedDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpExpectedDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpExpectedDate.Location = new System.Drawing.Point(563, 28);
            this.dtpExpectedDate.Name = "dtpExpectedDate";
            this.dtpExpectedDate.Size = new System.Drawing.Size(88, 20);
            this.dtpExpectedDate.TabIndex = 37;

            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblStatus.ForeColor = System.Drawing.Color.FromArgb(204, 51, 102);
            this.lblStatus.Location = new System.Drawing.Point(261, 15);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(170, 21);
            this.lblStatus.TabIndex = 36;
            this.lblStatus.Text = "Ready for Receiving";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.txtNotes.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtNotes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsHeader, "Notes", true));
            this.txtNotes.Location = new System.Drawing.Point(70, 583);
            this.txtNotes.MaxLength = 500;
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(722, 40);
            this.txtNotes.TabIndex = 26;

            this.cboShippingMethod.AddBlankOption = true;
            this.cboShippingMethod.AddNewOption = false;
            this.cboShippingMethod.AllowSelectGlobalCostCodes = false;
            this.cboShippingMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboShippingMethod.FormattingEnabled = true;
            this.cboShippingMethod.IsTWEntitiesSearch = false;
            this.cboShippingMethod.Items.AddRange(new object[] {
                        resources.GetObject("cboShippingMethod.Items"),
                        resources.GetObject("cboShippingMethod.Items1")});
            this.cboShippingMethod.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.ShippingMethods;
            this.cboShippingMethod.Location = new System.Drawing.Point(342, 28);
            this.cboShippingMethod.Name = "cboShippingMethod";
            this.cboShippingMethod.SelectedId = null;
            this.cboShippingMethod.SelectedItemText = null;
            this.cboShippingMethod.SelectedValue = null;
            this.cboShippingMethod.Size = new System.Drawing.Size(121, 21);
            this.cboShippingMethod.TabIndex = 22;

            this.txtRequisition.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsHeader, "Requisition", true));
            this.txtRequisition.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtRequisition.Location = new System.Drawing.Point(201, 28);
            this.txtRequisition.MaxLength = 20;
            this.txtRequisition.Name = "txtRequisition";
            this.txtRequisition.Size = new System.Drawing.Size(135, 20);
            this.txtRequisition.TabIndex = 20;

            this.txtDocument.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsHeader, "DocumentNumber", true));
            this.txtDocument.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtDocument.Location = new System.Drawing.Point(657, 28);
            this.txtDocument.MaxLength = 25;
            this.txtDocument.Name = "txtDocument";
            this.txtDocument.Size = new System.Drawing.Size(105, 20);
            this.txtDocument.TabIndex = 18;

            this.chkTWBilling.BackColor = System.Drawing.Color.Transparent;
            this.chkTWBilling.Enabled = false;
            this.chkTWBilling.ForeColor = System.Drawing.Color.Black;
            this.chkTWBilling.Location = new System.Drawing.Point(124, 9);
            this.chkTWBilling.Name = "chkTWBilling";
            this.chkTWBilling.Size = new System.Drawing.Size(131, 17);
            this.chkTWBilling.TabIndex = 14;
            this.chkTWBilling.Text = "Use ValvoTo Billing";
            this.chkTWBilling.UseVisualStyleBackColor = false;
            this.chkTWBilling.Visible = false;

            this.cboCostCode.AddBlankOption = true;
            this.cboCostCode.AddNewOption = false;
            this.cboCostCode.AllowSelectGlobalCostCodes = false;
            this.cboCostCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboCostCode.FormattingEnabled = true;
            this.cboCostCode.IsTWEntitiesSearch = false;
            this.cboCostCode.Items.AddRange(new object[] {
                        resources.GetObject("cboCostCode.Items"),
                        resources.GetObject("cboCostCode.Items1")});
            this.cboCostCode.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.CostCodes;
            this.cboCostCode.Location = new System.Drawing.Point(76, 58);
            this.cboCostCode.Name = "cboCostCode";
            this.cboCostCode.SelectedId = null;
            this.cboCostCode.SelectedItemText = null;
            this.cboCostCode.SelectedValue = null;
            this.cboCostCode.Size = new System.Drawing.Size(178, 21);
            this.cboCostCode.TabIndex = 13;
            this.cboCostCode.SelectedIndexChanged += new System.EventHandler(this.cboCostCode_SelectedIndexChanged);

            this.cboCostCenter.AddBlankOption = true;
            this.cboCostCenter.AddNewOption = false;
            this.cboCostCenter.AllowSelectGlobalCostCodes = false;
            this.cboCostCenter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboCostCenter.FormattingEnabled = true;
            this.cboCostCenter.IsTWEntitiesSearch = false;
            this.cboCostCenter.Items.AddRange(new object[] {
                        resources.GetObject("cboCostCenter.Items"),
                        resources.GetObject("cboCostCenter.Items1")});
            this.cboCostCenter.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.CostCenters;
            this.cboCostCenter.Location = new System.Drawing.Point(76, 32);
            this.cboCostCenter.Name = "cboCostCenter";
            this.cboCostCenter.SelectedId = null;
            this.cboCostCenter.SelectedItemText = null;
            this.cboCostCenter.SelectedValue = null;
            this.cboCostCenter.Size = new System.Drawing.Size(178, 21);
            this.cboCostCenter.TabIndex = 11;
            this.cboCostCenter.SelectedIndexChanged += new System.EventHandler(this.cboCostCenter_SelectedIndexChanged);

            this.txtShipToDetail.AcceptsReturn = true;
            this.txtShipToDetail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsHeader, "DestinationEntityNotes", true));
            this.txtShipToDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtShipToDetail.Location = new System.Drawing.Point(264, 76);
            this.txtShipToDetail.MaxLength = 500;
            this.txtShipToDetail.Multiline = true;
            this.txtShipToDetail.Name = "txtShipToDetail";
            this.txtShipToDetail.Size = new System.Drawing.Size(241, 89);
            this.txtShipToDetail.TabIndex = 8;

            this.txtVendorDetail.AcceptsReturn = true;
            this.txtVendorDetail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsHeader, "VendorNotes", true));
            this.txtVendorDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtVendorDetail.Location = new System.Drawing.Point(10, 76);
            this.txtVendorDetail.MaxLength = 500;
            this.txtVendorDetail.Multiline = true;
            this.txtVendorDetail.Name = "txtVendorDetail";
            this.txtVendorDetail.Size = new System.Drawing.Size(237, 89);
            this.txtVendorDetail.TabIndex = 7;

            this.txtPONumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsHeader, "PONumber", true));
            this.txtPONumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtPONumber.Location = new System.Drawing.Point(147, 17);
            this.txtPONumber.MaxLength = 50;
            this.txtPONumber.Name = "txtPONumber";
            this.txtPONumber.Size = new System.Drawing.Size(100, 21);
            this.txtPONumber.TabIndex = 6;

            this.cboShipToEntity.AddBlankOption = true;
            this.cboShipToEntity.AddNewOption = false;
            this.cboShipToEntity.AllowSelectGlobalCostCodes = false;
            this.cboShipToEntity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboShipToEntity.FormattingEnabled = true;
            this.cboShipToEntity.IsTWEntitiesSearch = false;
            this.cboShipToEntity.Items.AddRange(new object[] {
                        resources.GetObject("cboShipToEntity.Items"),
                        resources.GetObject("cboShipToEntity.Items1")});
            this.cboShipToEntity.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.StockLocations;
            this.cboShipToEntity.Location = new System.Drawing.Point(334, 54);
            this.cboShipToEntity.Name = "cboShipToEntity";
            this.cboShipToEntity.SelectedId = null;
            this.cboShipToEntity.SelectedItemText = null;
            this.cboShipToEntity.SelectedValue = null;
            this.cboShipToEntity.Size = new System.Drawing.Size(171, 21);
            this.cboShipToEntity.TabIndex = 3;
            this.cboShipToEntity.SelectedIndexChanged += new System.EventHandler(this.cboShipToEntity_SelectedIndexChanged);

            this.cboVendor.AddBlankOption = true;
            this.cboVendor.AddNewOption = false;
            this.cboVendor.AllowSelectGlobalCostCodes = false;
            this.cboVendor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboVendor.FormattingEnabled = true;
            this.cboVendor.IsTWEntitiesSearch = false;
            this.cboVendor.Items.AddRange(new object[] {
                        resources.GetObject("cboVendor.Items"),
                        resources.GetObject("cboVendor.Items1")});
            this.cboVendor.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Vendors;
            this.cboVendor.Location = new System.Drawing.Point(80, 54);
            this.cboVendor.Name = "cboVendor";
            this.cboVendor.SelectedId = null;
            this.cboVendor.SelectedItemText = null;
            this.cboVendor.SelectedValue = null;
            this.cboVendor.Size = new System.Drawing.Size(167, 21);
            this.cboVendor.TabIndex = 1;
            this.cboVendor.SelectedIndexChanged += new System.EventHandler(this.cboVendor_SelectedIndexChanged);

            this.ctrPODetail_Fill_Panel.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
            this.ctrPODetail_Fill_Panel.Controls.Add(this.GrpGradientFill);
            this.ctrPODetail_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ctrPODetail_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrPODetail_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.ctrPODetail_Fill_Panel.Name = "ctrPODetail_Fill_Panel";
            this.ctrPODetail_Fill_Panel.Size = new System.Drawing.Size(815, 628);
            this.ctrPODetail_Fill_Panel.TabIndex = 0;

            appearance38.BackColor = System.Drawing.Color.White;
            appearance38.BackColor2 = System.Drawing.Color.FromArgb(230, 226, 207);
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.GrpGradientFill.Appearance = appearance38;
            this.GrpGradientFill.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.GrpGradientFill.Controls.Add(this.ultraLabel5);
            this.GrpGradientFill.Controls.Add(this.ultraLabel3);
            this.GrpGradientFill.Controls.Add(this.ultraLabel2);
            this.GrpGradientFill.Controls.Add(this.ultraGroupBox2);
            this.GrpGradientFill.Controls.Add(this.txtShipToDetail);
            this.GrpGradientFill.Controls.Add(this.cboShipToEntity);
            this.GrpGradientFill.Controls.Add(this.ultraGroupBox1);
            this.GrpGradientFill.Controls.Add(this.txtVendorDetail);
            this.GrpGradientFill.Controls.Add(this.txtNotes);
            this.GrpGradientFill.Controls.Add(this.tabContainer);
            this.GrpGradientFill.Controls.Add(this.cboVendor);
            this.GrpGradientFill.Controls.Add(this.chkClose);
            this.GrpGradientFill.Controls.Add(label4);
            this.GrpGradientFill.Controls.Add(this.txtPONumber);
            this.GrpGradientFill.Controls.Add(this.lblStatus);
            this.GrpGradientFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrpGradientFill.Location = new System.Drawing.Point(0, 0);
            this.GrpGradientFill.Margin = new System.Windows.Forms.Padding(5);
            this.GrpGradientFill.Name = "GrpGradientFill";
            this.GrpGradientFill.Size = new System.Drawing.Size(815, 628);
            this.GrpGradientFill.TabIndex = 1;

            this.ultraLabel5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            appearance39.BackColor = System.Drawing.Color.FromArgb(225, 132, 163);
            appearance39.BackColor2 = System.Drawing.Color.FromArgb(204, 51, 102);
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance39.ForeColor = System.Drawing.Color.White;
            appearance39.TextHAlignAsString = "Right";
            appearance39.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance39;
            this.ultraLabel5.Location = new System.Drawing.Point(10, 583);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(54, 20);
            this.ultraLabel5.TabIndex = 48;
            this.ultraLabel5.Text = "Note";

            appearance40.BackColor = System.Drawing.Color.FromArgb(225, 132, 163);
            appearance40.BackColor2 = System.Drawing.Color.FromArgb(204, 51, 102);
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance40.ForeColor = System.Drawing.Color.White;
            appearance40.TextHAlignAsString = "Right";
            appearance40.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance40;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ultraLabel3.Location = new System.Drawing.Point(264, 54);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(70, 21);
            this.ultraLabel3.TabIndex = 47;
            this.ultraLabel3.Text = "Ship To";

            appearance41.BackColor = System.Drawing.Color.FromArgb(225, 132, 163);
            appearance41.BackColor2 = System.Drawing.Color.FromArgb(204, 51, 102);
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance41.ForeColor = System.Drawing.Color.White;
            appearance41.TextHAlignAsString = "Right";
            appearance41.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance41;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ultraLabel2.Location = new System.Drawing.Point(10, 54);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(70, 21);
            this.ultraLabel2.TabIndex = 46;
            this.ultraLabel2.Text = "Vendor ";

            appearance42.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox2.Appearance = appearance42;
            this.ultraGroupBox2.Controls.Add(this.cbxOrderdBy);
            this.ultraGroupBox2.Controls.Add(this.cboShippingMethod);
            this.ultraGroupBox2.Controls.Add(this.txtRequisition);
            this.ultraGroupBox2.Controls.Add(this.txtDocument);
            this.ultraGroupBox2.Controls.Add(label8);
            this.ultraGroupBox2.Controls.Add(this.dtpExpectedDate);
            this.ultraGroupBox2.Controls.Add(this.lblShippingMethod);
            this.ultraGroupBox2.Controls.Add(label10);
            this.ultraGroupBox2.Controls.Add(label13);
            this.ultraGroupBox2.Controls.Add(this.dtpOrderDate);
            this.ultraGroupBox2.Controls.Add(label11);
            this.ultraGroupBox2.Controls.Add(label12);
            this.ultraGroupBox2.Location = new System.Drawing.Point(10, 175);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(779, 56);
            this.ultraGroupBox2.TabIndex = 45;

            this.cbxOrderdBy.AddBlankOption = true;
            this.cbxOrderdBy.AddNewOption = false;
            this.cbxOrderdBy.AllowSelectGlobalCostCodes = false;
            this.cbxOrderdBy.FormattingEnabled = true;
            this.cbxOrderdBy.IsTWEntitiesSearch = false;
            this.cbxOrderdBy.Items.AddRange(new object[] {
                        resources.GetObject("cbxOrderdBy.Items"),
                        resources.GetObject("cbxOrderdBy.Items1")});
            this.cbxOrderdBy.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Employees;
            this.cbxOrderdBy.Location = new System.Drawing.Point(9, 28);
            this.cbxOrderdBy.Name = "cbxOrderdBy";
            this.cbxOrderdBy.SelectedId = null;
            this.cbxOrderdBy.SelectedItemText = null;
            this.cbxOrderdBy.SelectedValue = null;
            this.cbxOrderdBy.Size = new System.Drawing.Size(186, 21);
            this.cbxOrderdBy.TabIndex = 40;

            appearance43.BackColor = System.Drawing.Color.White;
            this.ultraGroupBox1.Appearance = appearance43;
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            appearance44.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.ultraGroupBox1.ContentAreaAppearance = appearance44;
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.cboCostCode);
            this.ultraGroupBox1.Controls.Add(this.cboCostCenter);
            this.ultraGroupBox1.Controls.Add(label7);
            this.ultraGroupBox1.Controls.Add(label6);
            this.ultraGroupBox1.Controls.Add(this.chkTWBilling);
            appearance45.ForeColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.HeaderAppearance = appearance45;
            this.ultraGroupBox1.Location = new System.Drawing.Point(525, 54);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(264, 111);
            this.ultraGroupBox1.TabIndex = 44;

            appearance46.BackColor = System.Drawing.Color.FromArgb(225, 132, 163);
            appearance46.BackColor2 = System.Drawing.Color.FromArgb(204, 51, 102);
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance46.ForeColor = System.Drawing.Color.White;
            appearance46.TextHAlignAsString = "Right";
            appearance46.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance46;
            this.ultraLabel4.Location = new System.Drawing.Point(1, 1);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(106, 21);
            this.ultraLabel4.TabIndex = 48;
            this.ultraLabel4.Text = "Charge To Notes";

            appearance47.BackColor = System.Drawing.SystemColors.Window;
            appearance47.BackColor2 = System.Drawing.SystemColors.Window;
            this.tbManager.Appearance = appearance47;
            this.tbManager.DesignerFlags = 1;
            this.tbManager.DockWithinContainer = this;
            this.tbManager.ShowFullMenusDelay = 500;
            this.tbManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.tbManager.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.tbManager.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            this.tbManager.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            this.tbManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.tbManager_ToolClick);
            this._ctrPOBrowser_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrPOBrowser_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Window;
            this._ctrPOBrowser_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctrPOBrowser_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrPOBrowser_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ctrPOBrowser_Toolbars_Dock_Area_Top.Name = "_ctrPOBrowser_Toolbars_Dock_Area_Top";
            this._ctrPOBrowser_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(815, 0);
            this._ctrPOBrowser_Toolbars_Dock_Area_Top.ToolbarsManager = this.tbManager;
            this._ctrPOBrowser_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrPOBrowser_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Window;
            this._ctrPOBrowser_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctrPOBrowser_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrPOBrowser_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 628);
            this._ctrPOBrowser_Toolbars_Dock_Area_Bottom.Name = "_ctrPOBrowser_Toolbars_Dock_Area_Bottom";
            this._ctrPOBrowser_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(815, 0);
            this._ctrPOBrowser_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.tbManager;
            this._ctrPOBrowser_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrPOBrowser_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Window;
            this._ctrPOBrowser_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctrPOBrowser_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrPOBrowser_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ctrPOBrowser_Toolbars_Dock_Area_Left.Name = "_ctrPOBrowser_Toolbars_Dock_Area_Left";
            this._ctrPOBrowser_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 628);
            this._ctrPOBrowser_Toolbars_Dock_Area_Left.ToolbarsManager = this.tbManager;
            this._ctrPOBrowser_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrPOBrowser_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Window;
            this._ctrPOBrowser_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctrPOBrowser_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrPOBrowser_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(815, 0);
            this._ctrPOBrowser_Toolbars_Dock_Area_Right.Name = "_ctrPOBrowser_Toolbars_Dock_Area_Right";
            this._ctrPOBrowser_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 628);
            this._ctrPOBrowser_Toolbars_Dock_Area_Right.ToolbarsManager = this.tbManager;
            this._ctrPODetail_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrPODetail_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Window;
            this._ctrPODetail_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctrPODetail_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrPODetail_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ctrPODetail_Toolbars_Dock_Area_Left.Name = "_ctrPODetail_Toolbars_Dock_Area_Left";
            this._ctrPODetail_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 628);
            this._ctrPODetail_Toolbars_Dock_Area_Left.ToolbarsManager = this.tbManager;
            this._ctrPODetail_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrPODetail_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Window;
            this._ctrPODetail_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctrPODetail_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrPODetail_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(815, 0);
            this._ctrPODetail_Toolbars_Dock_Area_Right.Name = "_ctrPODetail_Toolbars_Dock_Area_Right";
            this._ctrPODetail_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 628);
            this._ctrPODetail_Toolbars_Dock_Area_Right.ToolbarsManager = this.tbManager;
            this._ctrPODetail_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrPODetail_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Window;
            this._ctrPODetail_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctrPODetail_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrPODetail_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ctrPODetail_Toolbars_Dock_Area_Top.Name = "_ctrPODetail_Toolbars_Dock_Area_Top";
            this._ctrPODetail_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(815, 0);
            this._ctrPODetail_Toolbars_Dock_Area_Top.ToolbarsManager = this.tbManager;
            this._ctrPODetail_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrPODetail_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Window;
            this._ctrPODetail_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctrPODetail_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrPODetail_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 628);
            this._ctrPODetail_Toolbars_Dock_Area_Bottom.Name = "_ctrPODetail_Toolbars_Dock_Area_Bottom";
            this._ctrPODetail_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(815, 0);
            this._ctrPODetail_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.tbManager;
            this.errorProvider1.ContainerControl = this;

            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addLineToolStripMenuItem,
            this.editLineToolStripMenuItem,
            this.deleteLineToolStripMenuItem,
            this.toolStripSeparator2,
            this.helpToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(133, 98);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);

            this.addLineToolStripMenuItem.Name = "addLineToolStripMenuItem";
            this.addLineToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.addLineToolStripMenuItem.Text = "Add Line";

            this.editLineToolStripMenuItem.Name = "editLineToolStripMenuItem";
            this.editLineToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.editLineToolStripMenuItem.Text = "Edit Line";

            this.deleteLineToolStripMenuItem.Name = "deleteLineToolStripMenuItem";
            this.deleteLineToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.deleteLineToolStripMenuItem.Text = "Delete Line";

            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(129, 6);

            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.helpToolStripMenuItem.Text = "Help";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ctrPODetail_Fill_Panel);
            this.Controls.Add(this._ctrPOBrowser_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctrPOBrowser_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctrPODetail_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctrPODetail_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctrPOBrowser_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ctrPOBrowser_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._ctrPODetail_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ctrPODetail_Toolbars_Dock_Area_Bottom);
            this.Name = "ctrPODetail";
            this.Size = new System.Drawing.Size(815, 628);
            ((System.ComponentModel.ISupportInitialize)(this.bsHeader)).EndInit();
            this.tabContainer.ResumeLayout(false);
            this.tabItems.ResumeLayout(false);
            this.tabItems.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.browserArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLines)).EndInit();
            this.tabReceipts.ResumeLayout(false);
            this.tabReceipts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReciepts)).EndInit();
            this.tabCharges.ResumeLayout(false);
            this.tabCharges.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabRecordInfo.ResumeLayout(false);
            this.grpRecordInfo.ResumeLayout(false);
            this.grpRecordInfo.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ctrPODetail_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrpGradientFill)).EndInit();
            this.GrpGradientFill.ResumeLayout(false);
            this.GrpGradientFill.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
