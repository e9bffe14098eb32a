/*
 * Shows one lost-and-found detail record in read-only form. Init loads a detail DTO from
 * LostAndFound.GetDetailView and gives it to the bsDetail binding source. The text boxes in
 * InitializeComponent bind to that source by DTO property name, while the retired date, time and
 * notes boxes are filled by hand in Init. The constructor builds the controls, brands the header
 * label and sets tab order, and it must finish before Init is called. The Ok button closes the
 * form that hosts the control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business.LostAndFound;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Users.Contracts;
using GARMEVIO.Enterprise.Business;

namespace GARMEVIO.Enterprise.Views.Retirement
{
    public class ctrLostFoundDetail : TWUserControl
    {
        public ctrLostFoundDetail()
        {
            // This has to run first: RecolorControls and TabOrderManager both use the controls it
            // creates.
            InitializeComponent();

            RecolorControls();

            // Tab order is worked out from the controls just added, so this must follow
            // InitializeComponent.
            TabOrderManager manager = new TabOrderManager(this);
            manager.SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);
        }

        /// <summary>
        /// Fills the view for the record with this id, and passes isReinstatement on to the
        /// business call unchanged. Call it after construction, and again to show a different
        /// record.
        /// </summary>
        public void Init(Guid id, bool isReinstatement)
        {
            GARMEVIO.Stock.Contracts.LostFoundDetailDto model =
                LostAndFound.GetDetailView(id, isReinstatement);

            // Replacing the design-time type source with the model makes every bound box read its
            // value from this instance.
            bsDetail.DataSource = model;
            // RetiredDate is split across two boxes using current-culture short formats, one box
            // for the date part and one for the time part.
            txtDateRetired.Text = model.RetiredDate.ToShortDateString();
            txtTimeRetired.Text = model.RetiredDate.ToShortTimeString();
            // The notes box has no binding, so it is set here. A null value leaves the box empty.
            txtRetirementNotes.Text = model.RetirementNotes;
        }

        private void btnReinstate_Click(object sender, EventArgs e)
        {
            // The form is closed only if the control sits directly on a Form. If it is nested in a
            // panel or another container, the click does nothing.
            if (this.Parent is Form)
            {
                (this.Parent as Form).Close();
            }
        }

        private void RecolorControls()
        {
            // The palette comes from the shared TWUser instance, so branding follows whichever
            // user it holds.
            ColorPalette colors = TWUser.Instance.BrandPalette;

            // With the default palette, label1 keeps its designer colours.
            if (!colors.IsDefault())
            {
                label1.BackColor = colors.Base;
                label1.ForeColor = colors.ForeColor;
            }

        }

        protected override void Dispose(bool disposing)
        {
            // components owns bsDetail, because it was created with this container, so disposing
            // it also releases the binding source.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Panel pnlFillPanel;
        private System.Windows.Forms.Label lblDepartment;
        private System.Windows.Forms.Label lblBarCodelNum;
        private System.Windows.Forms.Label lblToolNum;
        private System.Windows.Forms.Label lblMasterNum;
        private System.Windows.Forms.Label lblMeter;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblSerialNum;
        private System.Windows.Forms.Label lblClass;
        private System.Windows.Forms.Label lblRetiredBy;
        private System.Windows.Forms.Label lblTimeRetired;
        private System.Windows.Forms.Label lblDateRetired;
        private System.Windows.Forms.Label lblLastAssignment;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.Label lblModel;
        private System.Windows.Forms.Label lblManufacturer;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.GroupBox grpToolInfo;
        private System.Windows.Forms.GroupBox grpRetirementInfo;
        private System.Windows.Forms.Label lblRetirementNotes;
        private System.Windows.Forms.TextBox txtBarCode;
        private System.Windows.Forms.TextBox txtToolNum;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.TextBox txtCategory;
        private System.Windows.Forms.TextBox txtModel;
        private System.Windows.Forms.TextBox txtManf;
        private System.Windows.Forms.TextBox txtMasterNum;
        private System.Windows.Forms.TextBox txtSerialNum;
        private System.Windows.Forms.TextBox txtDepartment;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.TextBox txtStatus;
        private System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.TextBox txtClass;
        private System.Windows.Forms.GroupBox grpOriginalPurchase;
        private System.Windows.Forms.TextBox txtMeter;
        private System.Windows.Forms.Label lblPurchaseDate;
        private System.Windows.Forms.TextBox txtPurchaseDate;
        private System.Windows.Forms.Label lblPurchaseCost;
        private System.Windows.Forms.TextBox txtPurchaseCost;
        private System.Windows.Forms.TextBox txtPurchasePO;
        private System.Windows.Forms.Label lblPurchasePO;
        private System.Windows.Forms.TextBox txtWarranty;
        private System.Windows.Forms.Label lblWarranty;
        private System.Windows.Forms.GroupBox grpMasterInfo;
        private System.Windows.Forms.TextBox txtDateRetired;
        private System.Windows.Forms.TextBox txtLastAssignment;
        private System.Windows.Forms.TextBox txtRetiredBy;
        private System.Windows.Forms.TextBox txtTimeRetired;
        private System.Windows.Forms.TextBox txtRetirementNotes;
        private System.Windows.Forms.Label lblToolNote;
        private System.Windows.Forms.TextBox txtToolNote;
        private System.Windows.Forms.TextBox txtValueRetired;
        private System.Windows.Forms.Label lblValueRetired;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblCostCenter;
        private System.Windows.Forms.TextBox txtCostCenter;
        private System.Windows.Forms.Button btnReinstate;
        private System.Windows.Forms.Label lblBillingAmount;
        private System.Windows.Forms.TextBox txtBillingAmount;
        private System.Windows.Forms.Label lblCostCode;
        private System.Windows.Forms.TextBox txtCostCode;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The binding source that all bound text boxes share. At design time its source is only
        /// the DTO type; Init supplies the real object.
        /// </summary>
        private BindingSource bsDetail;
        private Label lblReason;
        private TextBox txtReason;
        private Label lblResponsibleParty;
        private TextBox txtResponsibleParty;
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Layout is suspended while controls are added. Each binding has formatting enabled, so
        /// DTO values such as dates and amounts are converted to text for display.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlFillPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnReinstate = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblBillingAmount = new System.Windows.Forms.Label();
            this.txtBillingAmount = new System.Windows.Forms.TextBox();
            this.lblCostCode = new System.Windows.Forms.Label();
            this.txtCostCode = new System.Windows.Forms.TextBox();
            this.bsDetail = new System.Windows.Forms.BindingSource(this.components);
            this.txtCostCenter = new System.Windows.Forms.TextBox();
            this.lblCostCenter = new System.Windows.Forms.Label();
            this.grpMasterInfo = new System.Windows.Forms.GroupBox();
            this.txtMasterNum = new System.Windows.Forms.TextBox();
            this.lblMasterNum = new System.Windows.Forms.Label();
            this.txtCategory = new System.Windows.Forms.TextBox();
            this.txtModel = new System.Windows.Forms.TextBox();
            this.txtManf = new System.Windows.Forms.TextBox();
            this.lblManufacturer = new System.Windows.Forms.Label();
            this.lblCategory = new System.Windows.Forms.Label();
            this.lblModel = new System.Windows.Forms.Label();
            this.grpToolInfo = new System.Windows.Forms.GroupBox();
            this.txtToolNote = new System.Windows.Forms.TextBox();
            this.lblToolNote = new System.Windows.Forms.Label();
            this.grpOriginalPurchase = new System.Windows.Forms.GroupBox();
            this.txtWarranty = new System.Windows.Forms.TextBox();
            this.lblWarranty = new System.Windows.Forms.Label();
            this.lblPurchaseDate = new System.Windows.Forms.Label();
            this.txtPurchaseDate = new System.Windows.Forms.TextBox();
            this.lblPurchaseCost = new System.Windows.Forms.Label();
            this.txtPurchaseCost = new System.Windows.Forms.TextBox();
            this.txtPurchasePO = new System.Windows.Forms.TextBox();
            this.lblPurchasePO = new System.Windows.Forms.Label();
            this.txtMeter = new System.Windows.Forms.TextBox();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.txtClass = new System.Windows.Forms.TextBox();
            this.txtDepartment = new System.Windows.Forms.TextBox();
            this.lblQty = new System.Windows.Forms.Label();
            this.txtSerialNum = new System.Windows.Forms.TextBox();
            this.lblMeter = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblSerialNum = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.txtBarCode = new System.Windows.Forms.TextBox();
            this.txtToolNum = new System.Windows.Forms.TextBox();
            this.lblToolNum = new System.Windows.Forms.Label();
            this.lblBarCodelNum = new System.Windows.Forms.Label();
            this.lblClass = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblDepartment = new System.Windows.Forms.Label();
            this.grpRetirementInfo = new System.Windows.Forms.GroupBox();
            this.txtValueRetired = new System.Windows.Forms.TextBox();
            this.lblValueRetired = new System.Windows.Forms.Label();
            this.txtRetirementNotes = new System.Windows.Forms.TextBox();
            this.txtRetiredBy = new System.Windows.Forms.TextBox();
            this.txtTimeRetired = new System.Windows.Forms.TextBox();
            this.txtDateRetired = new System.Windows.Forms.TextBox();
            this.txtReason = new System.Windows.Forms.TextBox();
            this.txtResponsibleParty = new System.Windows.Forms.TextBox();
            this.txtLastAssignment = new System.Windows.Forms.TextBox();
            this.lblDateRetired = new System.Windows.Forms.Label();
            this.lblLastAssignment = new System.Windows.Forms.Label();
            this.lblRetiredBy = new System.Windows.Forms.Label();
            this.lblTimeRetired = new System.Windows.Forms.Label();
            this.lblRetirementNotes = new System.Windows.Forms.Label();
            this.lblReason = new System.Windows.Forms.Label();
            this.lblResponsibleParty = new System.Windows.Forms.Label();
            this.pnlFillPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetail)).BeginInit();
            this.grpMasterInfo.SuspendLayout();
            this.grpToolInfo.SuspendLayout();
            this.grpOriginalPurchase.SuspendLayout();
            this.grpRetirementInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFillPanel
            // 
            this.pnlFillPanel.AutoScroll = true;
            this.pnlFillPanel.BackColor = System.Drawing.Color.White;
            this.pnlFillPanel.Controls.Add(this.label1);
            this.pnlFillPanel.Controls.Add(this.btnReinstate);
            this.pnlFillPanel.Controls.Add(this.groupBox1);
            this.pnlFillPanel.Controls.Add(this.grpMasterInfo);
            this.pnlFillPanel.Controls.Add(this.grpToolInfo);
            this.pnlFillPanel.Controls.Add(this.grpRetirementInfo);
            this.pnlFillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFillPanel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFillPanel.ForeColor = System.Drawing.Color.Black;
            this.pnlFillPanel.Location = new System.Drawing.Point(0, 0);
            this.pnlFillPanel.Name = "pnlFillPanel";
            this.pnlFillPanel.Size = new System.Drawing.Size(723, 550);
            this.pnlFillPanel.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(244, 182, 74);
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(127, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(579, 19);
            this.label1.TabIndex = 23;
            this.label1.Text = "Retired Tool";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnReinstate
            // 
            this.btnReinstate.Location = new System.Drawing.Point(631, 560);
            this.btnReinstate.Name = "btnReinstate";
            this.btnReinstate.Size = new System.Drawing.Size(75, 23);
            this.btnReinstate.TabIndex = 22;
            this.btnReinstate.Text = "Ok";
            this.btnReinstate.UseVisualStyleBackColor = true;
            this.btnReinstate.Click += new System.EventHandler(this.btnReinstate_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblBillingAmount);
            this.groupBox1.Controls.Add(this.txtBillingAmount);
            this.groupBox1.Controls.Add(this.lblCostCode);
            this.groupBox1.Controls.Add(this.txtCostCode);
            this.groupBox1.Controls.Add(this.txtCostCenter);
            this.groupBox1.Controls.Add(this.lblCostCenter);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(19, 511);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(536, 88);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Billing Information";
            // 
            // lblBillingAmount
            // 
            this.lblBillingAmount.AutoSize = true;
            this.lblBillingAmount.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBillingAmount.Location = new System.Drawing.Point(362, 23);
            this.lblBillingAmount.Name = "lblBillingAmount";
            this.lblBillingAmount.Size = new System.Drawing.Size(49, 15);
            this.lblBillingAmount.TabIndex = 5;
            this.lblBillingAmount.Text = "Amount";
            // 
            // txtBillingAmount
            // 
            this.txtBillingAmount.Font = new System.Drawing.Font("Arial", 9F);
            this.txtBillingAmount.Location = new System.Drawing.Point(417, 20);
            this.txtBillingAmount.Name = "txtBillingAmount";
            this.txtBillingAmount.ReadOnly = true;
            this.txtBillingAmount.Size = new System.Drawing.Size(100, 21);
            this.txtBillingAmount.TabIndex = 4;
            this.txtBillingAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCostCode
            // 
            this.lblCostCode.AutoSize = true;
            this.lblCostCode.Font = new System.Drawing.Font("Arial", 9F);
            this.lblCostCode.Location = new System.Drawing.Point(39, 51);
            this.lblCostCode.Name = "lblCostCode";
            this.lblCostCode.Size = new System.Drawing.Size(63, 15);
            this.lblCostCode.TabIndex = 3;
            this.lblCostCode.Text = "CostCode";
            // 
            // txtCostCode
            // 
            this.txtCostCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDetail, "costCodeDesc", true));
            this.txtCostCode.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsDetail, "costCodeId", true));
            this.txtCostCode.Font = new System.Drawing.Font("Arial", 9F);
            this.txtCostCode.Location = new System.Drawing.Point(108, 48);
            this.txtCostCode.Name = "txtCostCode";
            this.txtCostCode.ReadOnly = true;
            this.txtCostCode.Size = new System.Drawing.Size(235, 21);
            this.txtCostCode.TabIndex = 2;
            // 
            // bsDetail
            // 
            this.bsDetail.DataSource = typeof(GARMEVIO.Stock.Contracts.LostFoundDetailDto);
            // 
            // txtCostCenter
            // 
            this.txtCostCenter.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDetail, "costCenterDesc", true));
            this.txtCostCenter.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsDetail, "costCenterId", true));
            this.txtCostCenter.Font = new System.Drawing.Font("Arial", 9F);
            this.txtCostCenter.Location = new System.Drawing.Point(108, 20);
            this.txtCostCenter.Name = "txtCostCenter";
            this.txtCostCenter.ReadOnly = true;
            this.txtCostCenter.Size = new System.Drawing.Size(235, 21);
            this.txtCostCenter.TabIndex = 1;
            // 
            // lblCostCenter
            // 
            this.lblCostCenter.AutoSize = true;
            this.lblCostCenter.Font = new System.Drawing.Font("Arial", 9F);
            this.lblCostCenter.Location = new System.Drawing.Point(29, 23);
            this.lblCostCenter.Name = "lblCostCenter";
            this.lblCostCenter.Size = new System.Drawing.Size(73, 15);
            this.lblCostCenter.TabIndex = 0;
            this.lblCostCenter.Text = "Cost Center";
            this.lblCostCenter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpMasterInfo
            // 
            this.grpMasterInfo.Controls.Add(this.txtMasterNum);
            this.grpMasterInfo.Controls.Add(this.lblMasterNum);
            this.grpMasterInfo.Controls.Add(this.txtCategory);
            this.grpMasterInfo.Controls.Add(this.txtModel);
            this.grpMasterInfo.Controls.Add(this.txtManf);
            this.grpMasterInfo.Controls.Add(this.lblManufacturer);
            this.grpMasterInfo.Controls.Add(this.lblCategory);
            this.grpMasterInfo.Controls.Add(this.lblModel);
            this.grpMasterInfo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpMasterInfo.ForeColor = System.Drawing.Color.Black;
            this.grpMasterInfo.Location = new System.Drawing.Point(19, 241);
            this.grpMasterInfo.Name = "grpMasterInfo";
            this.grpMasterInfo.Size = new System.Drawing.Size(687, 82);
            this.grpMasterInfo.TabIndex = 20;
            this.grpMasterInfo.TabStop = false;
            this.grpMasterInfo.Text = "Model Information";
            // 
            // txtMasterNum
            // 
            this.txtMasterNum.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDetail, "masterNumber", true));
            this.txtMasterNum.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMasterNum.Location = new System.Drawing.Point(108, 20);
            this.txtMasterNum.Name = "txtMasterNum";
            this.txtMasterNum.ReadOnly = true;
            this.txtMasterNum.Size = new System.Drawing.Size(120, 21);
            this.txtMasterNum.TabIndex = 19;
            // 
            // lblMasterNum
            // 
            this.lblMasterNum.AutoSize = true;
            this.lblMasterNum.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMasterNum.Location = new System.Drawing.Point(10, 23);
            this.lblMasterNum.Name = "lblMasterNum";
            this.lblMasterNum.Size = new System.Drawing.Size(88, 15);
            this.lblMasterNum.TabIndex = 7;
            this.lblMasterNum.Text = "Model Number";
            this.lblMasterNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCategory
            // 
            this.txtCategory.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDetail, "masterCategoryDesc", true));
            this.txtCategory.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsDetail, "masterCategoryId", true));
            this.txtCategory.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCategory.Location = new System.Drawing.Point(108, 48);
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.ReadOnly = true;
            this.txtCategory.Size = new System.Drawing.Size(209, 21);
            this.txtCategory.TabIndex = 12;
            // 
            // txtModel
            // 
            this.txtModel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDetail, "model", true));
            this.txtModel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtModel.Location = new System.Drawing.Point(513, 20);
            this.txtModel.Name = "txtModel";
            this.txtModel.ReadOnly = true;
            this.txtModel.Size = new System.Drawing.Size(136, 21);
            this.txtModel.TabIndex = 11;
            // 
            // txtManf
            // 
            this.txtManf.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDetail, "manufacturerName", true));
            this.txtManf.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsDetail, "manufacturerId", true));
            this.txtManf.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtManf.Location = new System.Drawing.Point(316, 20);
            this.txtManf.Name = "txtManf";
            this.txtManf.ReadOnly = true;
            this.txtManf.Size = new System.Drawing.Size(148, 21);
            this.txtManf.TabIndex = 10;
            // 
            // lblManufacturer
            // 
            this.lblManufacturer.AutoSize = true;
            this.lblManufacturer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblManufacturer.Location = new System.Drawing.Point(234, 23);
            this.lblManufacturer.Name = "lblManufacturer";
            this.lblManufacturer.Size = new System.Drawing.Size(78, 15);
            this.lblManufacturer.TabIndex = 9;
            this.lblManufacturer.Text = "Manufacturer";
            this.lblManufacturer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategory.Location = new System.Drawing.Point(46, 51);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(56, 15);
            this.lblCategory.TabIndex = 11;
            this.lblCategory.Text = "Category";
            this.lblCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblModel
            // 
            this.lblModel.AutoSize = true;
            this.lblModel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModel.Location = new System.Drawing.Point(469, 23);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(40, 15);
            this.lblModel.TabIndex = 10;
            this.lblModel.Text = "Model";
            this.lblModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpToolInfo
            // 
            this.grpToolInfo.Controls.Add(this.txtToolNote);
            this.grpToolInfo.Controls.Add(this.lblToolNote);
            this.grpToolInfo.Controls.Add(this.grpOriginalPurchase);
            this.grpToolInfo.Controls.Add(this.txtMeter);
            this.grpToolInfo.Controls.Add(this.txtStatus);
            this.grpToolInfo.Controls.Add(this.txtQty);
            this.grpToolInfo.Controls.Add(this.txtClass);
            this.grpToolInfo.Controls.Add(this.txtDepartment);
            this.grpToolInfo.Controls.Add(this.lblQty);
            this.grpToolInfo.Controls.Add(this.txtSerialNum);
            this.grpToolInfo.Controls.Add(this.lblMeter);
            this.grpToolInfo.Controls.Add(this.txtDescription);
            this.grpToolInfo.Controls.Add(this.lblSerialNum);
            this.grpToolInfo.Controls.Add(this.lblStatus);
            this.grpToolInfo.Controls.Add(this.txtBarCode);
            this.grpToolInfo.Controls.Add(this.txtToolNum);
            this.grpToolInfo.Controls.Add(this.lblToolNum);
            this.grpToolInfo.Controls.Add(this.lblBarCodelNum);
            this.grpToolInfo.Controls.Add(this.lblClass);
            this.grpToolInfo.Controls.Add(this.lblDescription);
            this.grpToolInfo.Controls.Add(this.lblDepartment);
            this.grpToolInfo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpToolInfo.ForeColor = System.Drawing.Color.Black;
            this.grpToolInfo.Location = new System.Drawing.Point(19, 36);
            this.grpToolInfo.Name = "grpToolInfo";
            this.grpToolInfo.Size = new System.Drawing.Size(687, 199);
            this.grpToolInfo.TabIndex = 18;
            this.grpToolInfo.TabStop = false;
            this.grpToolInfo.Text = "Tool Information";
            // 
            // txtToolNote
            // 
            this.txtToolNote.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDetail, "notes", true));
            this.txtToolNote.Font = new System.Drawing.Font("Arial", 9F);
            this.txtToolNote.Location = new System.Drawing.Point(108, 159);
            this.txtToolNote.Name = "txtToolNote";
            this.txtToolNote.ReadOnly = true;
            this.txtToolNote.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtToolNote.Size = new System.Drawing.Size(541, 21);
            this.txtToolNote.TabIndex = 23;
            // 
            // lblToolNote
            // 
            this.lblToolNote.AutoSize = true;
            this.lblToolNote.Font = new System.Drawing.Font("Arial", 9F);
            this.lblToolNote.Location = new System.Drawing.Point(69, 160);
            this.lblToolNote.Name = "lblToolNote";
            this.lblToolNote.Size = new System.Drawing.Size(33, 15);
            this.lblToolNote.TabIndex = 22;
            this.lblToolNote.Text = "Note";
            // 
            // grpOriginalPurchase
            // 
            this.grpOriginalPurchase.Controls.Add(this.txtWarranty);
            this.grpOriginalPurchase.Controls.Add(this.lblWarranty);
            this.grpOriginalPurchase.Controls.Add(this.lblPurchaseDate);
            this.grpOriginalPurchase.Controls.Add(this.txtPurchaseDate);
            this.grpOriginalPurchase.Controls.Add(this.lblPurchaseCost);
            this.grpOriginalPurchase.Controls.Add(this.txtPurchaseCost);
            this.grpOriginalPurchase.Controls.Add(this.txtPurchasePO);
            this.grpOriginalPurchase.Controls.Add(this.lblPurchasePO);
            this.grpOriginalPurchase.ForeColor = System.Drawing.Color.Black;
            this.grpOriginalPurchase.Location = new System.Drawing.Point(436, 14);
            this.grpOriginalPurchase.Name = "grpOriginalPurchase";
            this.grpOriginalPurchase.Size = new System.Drawing.Size(233, 133);
            this.grpOriginalPurchase.TabIndex = 21;
            this.grpOriginalPurchase.TabStop = false;
            this.grpOriginalPurchase.Text = "Original Purchase";
            // 
            // txtWarranty
            // 
            this.txtWarranty.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDetail, "warrantyDate", true));
            this.txtWarranty.Font = new System.Drawing.Font("Arial", 9F);
            this.txtWarranty.Location = new System.Drawing.Point(113, 101);
            this.txtWarranty.Name = "txtWarranty";
            this.txtWarranty.ReadOnly = true;
            this.txtWarranty.Size = new System.Drawing.Size(100, 21);
            this.txtWarranty.TabIndex = 7;
            this.txtWarranty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWarranty
            // 
            this.lblWarranty.AutoSize = true;
            this.lblWarranty.Font = new System.Drawing.Font("Arial", 9F);
            this.lblWarranty.Location = new System.Drawing.Point(50, 101);
            this.lblWarranty.Name = "lblWarranty";
            this.lblWarranty.Size = new System.Drawing.Size(55, 15);
            this.lblWarranty.TabIndex = 6;
            this.lblWarranty.Text = "Warranty";
            // 
            // lblPurchaseDate
            // 
            this.lblPurchaseDate.AutoSize = true;
            this.lblPurchaseDate.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPurchaseDate.Location = new System.Drawing.Point(74, 77);
            this.lblPurchaseDate.Name = "lblPurchaseDate";
            this.lblPurchaseDate.Size = new System.Drawing.Size(33, 15);
            this.lblPurchaseDate.TabIndex = 5;
            this.lblPurchaseDate.Text = "Date";
            // 
            // txtPurchaseDate
            // 
            this.txtPurchaseDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDetail, "warrantyDate", true));
            this.txtPurchaseDate.Font = new System.Drawing.Font("Arial", 9F);
            this.txtPurchaseDate.Location = new System.Drawing.Point(113, 74);
            this.txtPurchaseDate.Name = "txtPurchaseDate";
            this.txtPurchaseDate.ReadOnly = true;
            this.txtPurchaseDate.Size = new System.Drawing.Size(100, 21);
            this.txtPurchaseDate.TabIndex = 4;
            this.txtPurchaseDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPurchaseCost
            // 
            this.lblPurchaseCost.AutoSize = true;
            this.lblPurchaseCost.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPurchaseCost.Location = new System.Drawing.Point(72, 51);
            this.lblPurchaseCost.Name = "lblPurchaseCost";
            this.lblPurchaseCost.Size = new System.Drawing.Size(33, 15);
            this.lblPurchaseCost.TabIndex = 3;
            this.lblPurchaseCost.Text = "Cost";
            // 
            // txtPurchaseCost
            // 
            this.txtPurchaseCost.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDetail, "purchaseCost", true));
            this.txtPurchaseCost.Font = new System.Drawing.Font("Arial", 9F);
            this.txtPurchaseCost.Location = new System.Drawing.Point(113, 48);
            this.txtPurchaseCost.Name = "txtPurchaseCost";
            this.txtPurchaseCost.ReadOnly = true;
            this.txtPurchaseCost.Size = new System.Drawing.Size(100, 21);
            this.txtPurchaseCost.TabIndex = 2;
            this.txtPurchaseCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPurchasePO
            // 
            this.txtPurchasePO.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDetail, "PONumber", true));
            this.txtPurchasePO.Font = new System.Drawing.Font("Arial", 9F);
            this.txtPurchasePO.Location = new System.Drawing.Point(113, 22);
            this.txtPurchasePO.Name = "txtPurchasePO";
            this.txtPurchasePO.ReadOnly = true;
            this.txtPurchasePO.Size = new System.Drawing.Size(100, 21);
            this.txtPurchasePO.TabIndex = 1;
            this.txtPurchasePO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPurchasePO
            // 
            this.lblPurchasePO.AutoSize = true;
            this.lblPurchasePO.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPurchasePO.Location = new System.Drawing.Point(61, 25);
            this.lblPurchasePO.Name = "lblPurchasePO";
            this.lblPurchasePO.Size = new System.Drawing.Size(46, 15);
            this.lblPurchasePO.TabIndex = 0;
            this.lblPurchasePO.Text = "PO No.";
            // 
            // txtMeter
            // 
            this.txtMeter.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDetail, "meterLevel", true));
            this.txtMeter.Font = new System.Drawing.Font("Arial", 9F);
            this.txtMeter.Location = new System.Drawing.Point(320, 131);
            this.txtMeter.Name = "txtMeter";
            this.txtMeter.ReadOnly = true;
            this.txtMeter.Size = new System.Drawing.Size(98, 21);
            this.txtMeter.TabIndex = 20;
            this.txtMeter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtStatus
            // 
            this.txtStatus.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDetail, "statusCodeDesc", true));
            this.txtStatus.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsDetail, "statusCodeId", true));
            this.txtStatus.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatus.Location = new System.Drawing.Point(108, 131);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.Size = new System.Drawing.Size(144, 21);
            this.txtStatus.TabIndex = 18;
            // 
            // txtQty
            // 
            this.txtQty.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDetail, "quantity", true));
            this.txtQty.Font = new System.Drawing.Font("Arial", 9F);
            this.txtQty.Location = new System.Drawing.Point(320, 75);
            this.txtQty.Name = "txtQty";
            this.txtQty.ReadOnly = true;
            this.txtQty.Size = new System.Drawing.Size(98, 21);
            this.txtQty.TabIndex = 17;
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtClass
            // 
            this.txtClass.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDetail, "itemClassDesc", true));
            this.txtClass.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsDetail, "itemClassId", true));
            this.txtClass.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClass.Location = new System.Drawing.Point(320, 103);
            this.txtClass.Name = "txtClass";
            this.txtClass.ReadOnly = true;
            this.txtClass.Size = new System.Drawing.Size(98, 21);
            this.txtClass.TabIndex = 16;
            // 
            // txtDepartment
            // 
            this.txtDepartment.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDetail, "departmentDesc", true));
            this.txtDepartment.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsDetail, "departmentId", true));
            this.txtDepartment.Location = new System.Drawing.Point(108, 103);
            this.txtDepartment.Name = "txtDepartment";
            this.txtDepartment.ReadOnly = true;
            this.txtDepartment.Size = new System.Drawing.Size(144, 21);
            this.txtDepartment.TabIndex = 15;
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQty.Location = new System.Drawing.Point(290, 78);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(26, 15);
            this.lblQty.TabIndex = 14;
            this.lblQty.Text = "Qty.";
            // 
            // txtSerialNum
            // 
            this.txtSerialNum.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDetail, "serialNumber", true));
            this.txtSerialNum.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialNum.Location = new System.Drawing.Point(108, 75);
            this.txtSerialNum.Name = "txtSerialNum";
            this.txtSerialNum.ReadOnly = true;
            this.txtSerialNum.Size = new System.Drawing.Size(176, 21);
            this.txtSerialNum.TabIndex = 13;
            // 
            // lblMeter
            // 
            this.lblMeter.AutoSize = true;
            this.lblMeter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMeter.Location = new System.Drawing.Point(280, 132);
            this.lblMeter.Name = "lblMeter";
            this.lblMeter.Size = new System.Drawing.Size(37, 15);
            this.lblMeter.TabIndex = 6;
            this.lblMeter.Text = "Meter";
            this.lblMeter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescription
            // 
            this.txtDescription.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDetail, "description", true));
            this.txtDescription.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescription.Location = new System.Drawing.Point(108, 47);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.Size = new System.Drawing.Size(310, 21);
            this.txtDescription.TabIndex = 9;
            // 
            // lblSerialNum
            // 
            this.lblSerialNum.AutoSize = true;
            this.lblSerialNum.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerialNum.Location = new System.Drawing.Point(15, 75);
            this.lblSerialNum.Name = "lblSerialNum";
            this.lblSerialNum.Size = new System.Drawing.Size(87, 15);
            this.lblSerialNum.TabIndex = 4;
            this.lblSerialNum.Text = "Serial Number";
            this.lblSerialNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(60, 129);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(42, 15);
            this.lblStatus.TabIndex = 5;
            this.lblStatus.Text = "Status";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBarCode
            // 
            this.txtBarCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDetail, "barCode", true));
            this.txtBarCode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBarCode.Location = new System.Drawing.Point(320, 19);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.ReadOnly = true;
            this.txtBarCode.Size = new System.Drawing.Size(98, 21);
            this.txtBarCode.TabIndex = 2;
            // 
            // txtToolNum
            // 
            this.txtToolNum.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDetail, "itemNumber", true));
            this.txtToolNum.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtToolNum.Location = new System.Drawing.Point(108, 19);
            this.txtToolNum.Name = "txtToolNum";
            this.txtToolNum.ReadOnly = true;
            this.txtToolNum.Size = new System.Drawing.Size(144, 21);
            this.txtToolNum.TabIndex = 1;
            // 
            // lblToolNum
            // 
            this.lblToolNum.AutoSize = true;
            this.lblToolNum.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToolNum.Location = new System.Drawing.Point(23, 23);
            this.lblToolNum.Name = "lblToolNum";
            this.lblToolNum.Size = new System.Drawing.Size(78, 15);
            this.lblToolNum.TabIndex = 0;
            this.lblToolNum.Text = "Tool Number";
            this.lblToolNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBarCodelNum
            // 
            this.lblBarCodelNum.AutoSize = true;
            this.lblBarCodelNum.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBarCodelNum.Location = new System.Drawing.Point(258, 23);
            this.lblBarCodelNum.Name = "lblBarCodelNum";
            this.lblBarCodelNum.Size = new System.Drawing.Size(59, 15);
            this.lblBarCodelNum.TabIndex = 1;
            this.lblBarCodelNum.Text = "Bar Code";
            this.lblBarCodelNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblClass
            // 
            this.lblClass.AutoSize = true;
            this.lblClass.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClass.Location = new System.Drawing.Point(277, 107);
            this.lblClass.Name = "lblClass";
            this.lblClass.Size = new System.Drawing.Size(40, 15);
            this.lblClass.TabIndex = 3;
            this.lblClass.Text = "Class";
            this.lblClass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.Location = new System.Drawing.Point(32, 46);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(70, 15);
            this.lblDescription.TabIndex = 8;
            this.lblDescription.Text = "Description";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDepartment
            // 
            this.lblDepartment.AutoSize = true;
            this.lblDepartment.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDepartment.Location = new System.Drawing.Point(30, 104);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(72, 15);
            this.lblDepartment.TabIndex = 2;
            this.lblDepartment.Text = "Department";
            this.lblDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpRetirementInfo
            // 
            this.grpRetirementInfo.Controls.Add(this.txtValueRetired);
            this.grpRetirementInfo.Controls.Add(this.lblValueRetired);
            this.grpRetirementInfo.Controls.Add(this.txtRetirementNotes);
            this.grpRetirementInfo.Controls.Add(this.txtRetiredBy);
            this.grpRetirementInfo.Controls.Add(this.txtTimeRetired);
            this.grpRetirementInfo.Controls.Add(this.txtDateRetired);
            this.grpRetirementInfo.Controls.Add(this.txtLastAssignment);
            this.grpRetirementInfo.Controls.Add(this.lblDateRetired);
            this.grpRetirementInfo.Controls.Add(this.lblLastAssignment);
            this.grpRetirementInfo.Controls.Add(this.lblRetiredBy);
            this.grpRetirementInfo.Controls.Add(this.lblTimeRetired);
            this.grpRetirementInfo.Controls.Add(this.lblRetirementNotes);
            this.grpRetirementInfo.Controls.Add(this.lblReason);
            this.grpRetirementInfo.Controls.Add(this.txtReason);
            this.grpRetirementInfo.Controls.Add(this.lblResponsibleParty);
            this.grpRetirementInfo.Controls.Add(this.txtResponsibleParty);
            this.grpRetirementInfo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpRetirementInfo.ForeColor = System.Drawing.Color.Black;
            this.grpRetirementInfo.Location = new System.Drawing.Point(19, 330);
            this.grpRetirementInfo.Name = "grpRetirementInfo";
            this.grpRetirementInfo.Size = new System.Drawing.Size(687, 177);
            this.grpRetirementInfo.TabIndex = 17;
            this.grpRetirementInfo.TabStop = false;
            this.grpRetirementInfo.Text = "Retirement Information";
            // 
            // txtValueRetired
            // 
            this.txtValueRetired.Font = new System.Drawing.Font("Arial", 9F);
            this.txtValueRetired.Location = new System.Drawing.Point(559, 51);
            this.txtValueRetired.Name = "txtValueRetired";
            this.txtValueRetired.ReadOnly = true;
            this.txtValueRetired.Size = new System.Drawing.Size(90, 21);
            this.txtValueRetired.TabIndex = 23;
            this.txtValueRetired.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblValueRetired
            // 
            this.lblValueRetired.AutoSize = true;
            this.lblValueRetired.Font = new System.Drawing.Font("Arial", 9F);
            this.lblValueRetired.Location = new System.Drawing.Point(444, 54);
            this.lblValueRetired.Name = "lblValueRetired";
            this.lblValueRetired.Size = new System.Drawing.Size(109, 15);
            this.lblValueRetired.TabIndex = 22;
            this.lblValueRetired.Text = "Total Value Retired";
            this.lblValueRetired.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRetirementNotes
            // 
            this.txtRetirementNotes.Font = new System.Drawing.Font("Arial", 9F);
            this.txtRetirementNotes.Location = new System.Drawing.Point(108, 138);
            this.txtRetirementNotes.Name = "txtRetirementNotes";
            this.txtRetirementNotes.ReadOnly = true;
            this.txtRetirementNotes.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtRetirementNotes.Size = new System.Drawing.Size(541, 21);
            this.txtRetirementNotes.TabIndex = 21;
            // 
            // txtRetiredBy
            // 
            this.txtRetiredBy.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDetail, "retiredByEntityDesc", true));
            this.txtRetiredBy.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsDetail, "retiredByEntityId", true));
            this.txtRetiredBy.Font = new System.Drawing.Font("Arial", 9F);
            this.txtRetiredBy.Location = new System.Drawing.Point(108, 22);
            this.txtRetiredBy.Name = "txtRetiredBy";
            this.txtRetiredBy.ReadOnly = true;
            this.txtRetiredBy.Size = new System.Drawing.Size(209, 21);
            this.txtRetiredBy.TabIndex = 20;
            // 
            // txtTimeRetired
            // 
            this.txtTimeRetired.Font = new System.Drawing.Font("Arial", 9F);
            this.txtTimeRetired.Location = new System.Drawing.Point(559, 22);
            this.txtTimeRetired.Name = "txtTimeRetired";
            this.txtTimeRetired.ReadOnly = true;
            this.txtTimeRetired.Size = new System.Drawing.Size(90, 21);
            this.txtTimeRetired.TabIndex = 19;
            // 
            // txtDateRetired
            // 
            this.txtDateRetired.Font = new System.Drawing.Font("Arial", 9F);
            this.txtDateRetired.Location = new System.Drawing.Point(438, 22);
            this.txtDateRetired.Name = "txtDateRetired";
            this.txtDateRetired.ReadOnly = true;
            this.txtDateRetired.Size = new System.Drawing.Size(80, 21);
            this.txtDateRetired.TabIndex = 18;
            // 
            // txtLastAssignment
            // 
            this.txtLastAssignment.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDetail, "retiredAtEntityDesc", true));
            this.txtLastAssignment.Font = new System.Drawing.Font("Arial", 9F);
            this.txtLastAssignment.Location = new System.Drawing.Point(108, 80);
            this.txtLastAssignment.Name = "txtLastAssignment";
            this.txtLastAssignment.ReadOnly = true;
            this.txtLastAssignment.Size = new System.Drawing.Size(209, 21);
            this.txtLastAssignment.TabIndex = 17;
            // 
            // lblDateRetired
            // 
            this.lblDateRetired.AutoSize = true;
            this.lblDateRetired.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateRetired.Location = new System.Drawing.Point(356, 25);
            this.lblDateRetired.Name = "lblDateRetired";
            this.lblDateRetired.Size = new System.Drawing.Size(76, 15);
            this.lblDateRetired.TabIndex = 13;
            this.lblDateRetired.Text = "Date Retired";
            this.lblDateRetired.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLastAssignment
            // 
            this.lblLastAssignment.AutoSize = true;
            this.lblLastAssignment.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastAssignment.Location = new System.Drawing.Point(43, 83);
            this.lblLastAssignment.Name = "lblLastAssignment";
            this.lblLastAssignment.Size = new System.Drawing.Size(99, 15);
            this.lblLastAssignment.TabIndex = 12;
            this.lblLastAssignment.Text = "Retired At";
            this.lblLastAssignment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRetiredBy
            // 
            this.lblRetiredBy.AutoSize = true;
            this.lblRetiredBy.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRetiredBy.Location = new System.Drawing.Point(39, 25);
            this.lblRetiredBy.Name = "lblRetiredBy";
            this.lblRetiredBy.Size = new System.Drawing.Size(63, 15);
            this.lblRetiredBy.TabIndex = 15;
            this.lblRetiredBy.Text = "Retired By";
            this.lblRetiredBy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTimeRetired
            // 
            this.lblTimeRetired.AutoSize = true;
            this.lblTimeRetired.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeRetired.Location = new System.Drawing.Point(523, 25);
            this.lblTimeRetired.Name = "lblTimeRetired";
            this.lblTimeRetired.Size = new System.Drawing.Size(35, 15);
            this.lblTimeRetired.TabIndex = 14;
            this.lblTimeRetired.Text = "Time";
            this.lblTimeRetired.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRetirementNotes
            // 
            this.lblRetirementNotes.AutoSize = true;
            this.lblRetirementNotes.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRetirementNotes.Location = new System.Drawing.Point(69, 141);
            this.lblRetirementNotes.Name = "lblRetirementNotes";
            this.lblRetirementNotes.Size = new System.Drawing.Size(33, 15);
            this.lblRetirementNotes.TabIndex = 16;
            this.lblRetirementNotes.Text = "Note";
            this.lblRetirementNotes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblReason
            // 
            this.lblReason.AutoSize = true;
            this.lblReason.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReason.Location = new System.Drawing.Point(50, 54);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(63, 15);
            this.lblReason.TabIndex = 15;
            this.lblReason.Text = "Reason";
            this.lblReason.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtReason
            // 
            this.txtReason.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDetail, "retirementTypeDesc", true));
            this.txtReason.Font = new System.Drawing.Font("Arial", 9F);
            this.txtReason.Location = new System.Drawing.Point(108, 51);
            this.txtReason.Name = "txtReason";
            this.txtReason.ReadOnly = true;
            this.txtReason.Size = new System.Drawing.Size(209, 21);
            this.txtReason.TabIndex = 20;
            // 
            // lblResponsibleParty
            // 
            this.lblResponsibleParty.AutoSize = true;
            this.lblResponsibleParty.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResponsibleParty.Location = new System.Drawing.Point(325, 83);
            this.lblResponsibleParty.Name = "lblResponsibleParty";
            this.lblResponsibleParty.Size = new System.Drawing.Size(63, 15);
            this.lblResponsibleParty.TabIndex = 15;
            this.lblResponsibleParty.Text = "Responsible Party";
            this.lblResponsibleParty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtResponsibleParty
            // 
            this.txtResponsibleParty.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDetail, "retiredAtResponsiblePartyDesc", true));
            this.txtResponsibleParty.Font = new System.Drawing.Font("Arial", 9F);
            this.txtResponsibleParty.Location = new System.Drawing.Point(438, 80);
            this.txtResponsibleParty.Name = "txtResponsibleParty";
            this.txtResponsibleParty.ReadOnly = true;
            this.txtResponsibleParty.Size = new System.Drawing.Size(209, 21);
            this.txtResponsibleParty.TabIndex = 20;
            // 
            // ctrLostFoundDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlFillPanel);
            this.Name = "ctrLostFoundDetail";
            this.Size = new System.Drawing.Size(723, 605);
            this.pnlFillPanel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetail)).EndInit();
            this.grpMasterInfo.ResumeLayout(false);
            this.grpMasterInfo.PerformLayout();
            this.grpToolInfo.ResumeLayout(false);
            this.grpToolInfo.PerformLayout();
            this.grpOriginalPurchase.ResumeLayout(false);
            this.grpOriginalPurchase.PerformLayout();
            this.grpRetirementInfo.ResumeLayout(false);
            this.grpRetirementInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
