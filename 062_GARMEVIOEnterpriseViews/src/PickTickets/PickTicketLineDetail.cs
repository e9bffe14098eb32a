/*
 * A fixed-size dialog that shows one picked pick-ticket line read-only: the item, who picked it
 * and when, the pick-from and pick-for locations with their cost center and cost code, and the
 * transfer the line belongs to, if there is one. The two-argument constructor stores a header row
 * and an item row. The Load handler then copies their values into controls that the designer
 * disabled, and it fetches transfer details through the Transfer business object. The OK button,
 * which is also the AcceptButton, closes the dialog with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Business;


namespace GARMEVIO.Enterprise.Views.PickTickets
{
	/// <summary>
	/// Read-only detail of a picked pick ticket line.
	/// </summary>
	public class PickTicketLineDetail : System.Windows.Forms.Form
	{
        #region Fields

        /// <summary>
        /// Row for the picked line that the Load handler reads. Its Table is cast to the typed
        /// table to reach the column objects for null checks. It must be set before the form loads,
        /// because the parameterless constructor leaves it null.
        /// </summary>
        private dsPickTicketPickedView.PickTicketPickedViewRow _item;
        /// <summary>
        /// Header row of the pick ticket. It supplies the pick-for entity, cost center and cost
        /// code shown in the Pick For controls.
        /// </summary>
        private dsPickTicketHeaders.PickTicketHeadersRow _header;
        #endregion

        private System.Windows.Forms.Label lblItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox ddlPickedBy;
        private System.Windows.Forms.TextBox tbxTransferFrom;
        private System.Windows.Forms.Label lblTransferFrom;
        private System.Windows.Forms.TextBox tbxItemNumber;
        private System.Windows.Forms.TextBox tbxQty;
        private System.Windows.Forms.TextBox tbxDescription;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnSpacer3;
        private System.Windows.Forms.ComboBox ddlManf;
        private System.Windows.Forms.ComboBox ddlModel;
        private System.Windows.Forms.Label lblModel;
        private System.Windows.Forms.Label lblManf;
        private Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox ddlPickedFrom;
        private Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox ddlPickedFromCostCenter;
        private Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox ddlPickedFromCostCode;
        private System.Windows.Forms.Label lblSpacer6;
        private System.Windows.Forms.Label lblSpacer7;
        private System.Windows.Forms.Label lblPickedFrom;
        private System.Windows.Forms.Label lblPickedFromCostCenter;
        private System.Windows.Forms.Label lblPickedFromCostCode;
        private Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox ddlPickedFor;
        private Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox ddlPickedForCostCenter;
        private Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox ddlPickedForCostCode;
        private System.Windows.Forms.Label lblPickedFor;
        private System.Windows.Forms.Label lblPickedForCostCenter;
        private System.Windows.Forms.Label lblPickedForCostCode;
        private System.Windows.Forms.TextBox tbxPickedDate;
        private System.Windows.Forms.TextBox tbxPickedTime;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.Label lblItemNumber;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblPickedTime;
        private System.Windows.Forms.Label lblPickedDate;
        private System.Windows.Forms.Label lblPickedBy;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label lblTransferTime;
        private System.Windows.Forms.Label lblTransferDate;
        private System.Windows.Forms.Label lblTransferedBy;
        private System.Windows.Forms.Label lblTransferNo;
        private System.Windows.Forms.TextBox tbxTransferNo;
        private System.Windows.Forms.TextBox tbxTransferDate;
        private System.Windows.Forms.TextBox tbxTransferTime;
        private System.Windows.Forms.TextBox tbxTransferedBy;
        private System.Windows.Forms.Label lblSpacer15;
        private System.Windows.Forms.TextBox tbxTransferFromCostCenter;
        private System.Windows.Forms.Label lblTransferFromCostCenter;
        private System.Windows.Forms.TextBox tbxTransferFromCostCode;
        private System.Windows.Forms.Label lblTransferFromCostCode;
        private System.Windows.Forms.TextBox tbxTransferTo;
        private System.Windows.Forms.TextBox tbxTransferToCostCenter;
        private System.Windows.Forms.TextBox tbxTransferToCostCode;
        private System.Windows.Forms.Label lblTransferTo;
        private System.Windows.Forms.Label lblTransferToCostCenter;
        private System.Windows.Forms.Label lblTransferToCostCode;

        /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public PickTicketLineDetail()
		{
			// Required for Windows Form Designer support
			InitializeComponent();

            // Created after InitializeComponent so that the manager works on controls that already
            // exist. The designer gives many of those controls the same TabIndex value (53, 54 or
            // 55).
            Share.TabOrderManager tom = new Enterprise.Views.Share.TabOrderManager(this);
            tom.SetTabOrder(Share.TabOrderManager.TabScheme.AcrossFirst);
		}

        /// <summary>
        /// Chains to the parameterless constructor, so the controls and tab order are set up before
        /// the rows are stored. Nothing reads the rows until the Load event fires.
        /// </summary>
        public PickTicketLineDetail(dsPickTicketHeaders.PickTicketHeadersRow header,  dsPickTicketPickedView.PickTicketPickedViewRow item)
            : this()
        {
            _header = header;
            _item = item;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose call releases the designer container. A finalizer call
			// (disposing false) skips it and goes straight to the base.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PickTicketLineDetail));
            this.lblItem = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ddlPickedBy = new System.Windows.Forms.ComboBox();
            this.tbxTransferFrom = new System.Windows.Forms.TextBox();
            this.lblTransferFrom = new System.Windows.Forms.Label();
            this.tbxItemNumber = new System.Windows.Forms.TextBox();
            this.tbxQty = new System.Windows.Forms.TextBox();
            this.tbxDescription = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnSpacer3 = new System.Windows.Forms.Button();
            this.ddlManf = new System.Windows.Forms.ComboBox();
            this.ddlModel = new System.Windows.Forms.ComboBox();
            this.lblModel = new System.Windows.Forms.Label();
            this.lblManf = new System.Windows.Forms.Label();
            this.ddlPickedFrom = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.ddlPickedFromCostCenter = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.ddlPickedFromCostCode = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.lblSpacer6 = new System.Windows.Forms.Label();
            this.lblSpacer7 = new System.Windows.Forms.Label();
            this.lblPickedFrom = new System.Windows.Forms.Label();
            this.lblPickedFromCostCenter = new System.Windows.Forms.Label();
            this.lblPickedFromCostCode = new System.Windows.Forms.Label();
            this.ddlPickedFor = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.ddlPickedForCostCenter = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.ddlPickedForCostCode = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.lblPickedFor = new System.Windows.Forms.Label();
            this.lblPickedForCostCenter = new System.Windows.Forms.Label();
            this.lblPickedForCostCode = new System.Windows.Forms.Label();
            this.tbxPickedDate = new System.Windows.Forms.TextBox();
            this.tbxPickedTime = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblQty = new System.Windows.Forms.Label();
            this.lblItemNumber = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblPickedTime = new System.Windows.Forms.Label();
            this.lblPickedDate = new System.Windows.Forms.Label();
            this.lblPickedBy = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblTransferTime = new System.Windows.Forms.Label();
            this.lblTransferDate = new System.Windows.Forms.Label();
            this.lblTransferedBy = new System.Windows.Forms.Label();
            this.lblTransferNo = new System.Windows.Forms.Label();
            this.tbxTransferNo = new System.Windows.Forms.TextBox();
            this.tbxTransferDate = new System.Windows.Forms.TextBox();
            this.tbxTransferTime = new System.Windows.Forms.TextBox();
            this.tbxTransferedBy = new System.Windows.Forms.TextBox();
            this.lblSpacer15 = new System.Windows.Forms.Label();
            this.tbxTransferFromCostCenter = new System.Windows.Forms.TextBox();
            this.lblTransferFromCostCenter = new System.Windows.Forms.Label();
            this.tbxTransferFromCostCode = new System.Windows.Forms.TextBox();
            this.lblTransferFromCostCode = new System.Windows.Forms.Label();
            this.tbxTransferTo = new System.Windows.Forms.TextBox();
            this.tbxTransferToCostCenter = new System.Windows.Forms.TextBox();
            this.tbxTransferToCostCode = new System.Windows.Forms.TextBox();
            this.lblTransferTo = new System.Windows.Forms.Label();
            this.lblTransferToCostCenter = new System.Windows.Forms.Label();
            this.lblTransferToCostCode = new System.Windows.Forms.Label();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblItem
            // 
            this.lblItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblItem.AutoSize = true;
            this.lblItem.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItem.Location = new System.Drawing.Point(55, 25);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(42, 17);
            this.lblItem.TabIndex = 0;
            this.lblItem.Text = "Item";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(45, 129);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Picked";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(31, 303);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "Transfer";
            // 
            // ddlPickedBy
            // 
            this.ddlPickedBy.Enabled = false;
            this.ddlPickedBy.FormattingEnabled = true;
            this.ddlPickedBy.Location = new System.Drawing.Point(104, 154);
            this.ddlPickedBy.Name = "ddlPickedBy";
            this.ddlPickedBy.Size = new System.Drawing.Size(158, 21);
            this.ddlPickedBy.TabIndex = 53;
            // 
            // tbxTransferFrom
            // 
            this.tbxTransferFrom.Enabled = false;
            this.tbxTransferFrom.Location = new System.Drawing.Point(104, 365);
            this.tbxTransferFrom.Name = "tbxTransferFrom";
            this.tbxTransferFrom.Size = new System.Drawing.Size(158, 20);
            this.tbxTransferFrom.TabIndex = 54;
            // 
            // lblTransferFrom
            // 
            this.lblTransferFrom.AutoSize = true;
            this.lblTransferFrom.Location = new System.Drawing.Point(68, 368);
            this.lblTransferFrom.Name = "lblTransferFrom";
            this.lblTransferFrom.Size = new System.Drawing.Size(30, 13);
            this.lblTransferFrom.TabIndex = 55;
            this.lblTransferFrom.Text = "From";
            // 
            // tbxItemNumber
            // 
            this.tbxItemNumber.Enabled = false;
            this.tbxItemNumber.Location = new System.Drawing.Point(104, 50);
            this.tbxItemNumber.Name = "tbxItemNumber";
            this.tbxItemNumber.Size = new System.Drawing.Size(107, 20);
            this.tbxItemNumber.TabIndex = 54;
            // 
            // tbxQty
            // 
            this.tbxQty.Enabled = false;
            this.tbxQty.Location = new System.Drawing.Point(217, 50);
            this.tbxQty.Name = "tbxQty";
            this.tbxQty.Size = new System.Drawing.Size(71, 20);
            this.tbxQty.TabIndex = 54;
            // 
            // tbxDescription
            // 
            this.tbxDescription.Enabled = false;
            this.tbxDescription.Location = new System.Drawing.Point(294, 50);
            this.tbxDescription.Name = "tbxDescription";
            this.tbxDescription.Size = new System.Drawing.Size(253, 20);
            this.tbxDescription.TabIndex = 54;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.Location = new System.Drawing.Point(472, 468);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 56;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnSpacer3
            // 
            this.btnSpacer3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSpacer3.Location = new System.Drawing.Point(12, 468);
            this.btnSpacer3.Name = "btnSpacer3";
            this.btnSpacer3.Size = new System.Drawing.Size(75, 23);
            this.btnSpacer3.TabIndex = 57;
            this.btnSpacer3.Text = "<spacer>";
            this.btnSpacer3.UseVisualStyleBackColor = true;
            this.btnSpacer3.Visible = false;
            // 
            // ddlManf
            // 
            this.ddlManf.Enabled = false;
            this.ddlManf.FormattingEnabled = true;
            this.ddlManf.Location = new System.Drawing.Point(104, 76);
            this.ddlManf.Name = "ddlManf";
            this.ddlManf.Size = new System.Drawing.Size(158, 21);
            this.ddlManf.TabIndex = 53;
            // 
            // ddlModel
            // 
            this.ddlModel.Enabled = false;
            this.ddlModel.FormattingEnabled = true;
            this.ddlModel.Location = new System.Drawing.Point(322, 76);
            this.ddlModel.Name = "ddlModel";
            this.ddlModel.Size = new System.Drawing.Size(225, 21);
            this.ddlModel.TabIndex = 53;
            // 
            // lblModel
            // 
            this.lblModel.AutoSize = true;
            this.lblModel.Location = new System.Drawing.Point(281, 79);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(36, 13);
            this.lblModel.TabIndex = 55;
            this.lblModel.Text = "Model";
            // 
            // lblManf
            // 
            this.lblManf.AutoSize = true;
            this.lblManf.Location = new System.Drawing.Point(63, 79);
            this.lblManf.Name = "lblManf";
            this.lblManf.Size = new System.Drawing.Size(34, 13);
            this.lblManf.TabIndex = 55;
            this.lblManf.Text = "Manf.";
            // 
            // ddlPickedFrom
            // 
            this.ddlPickedFrom.AddBlankOption = true;
            this.ddlPickedFrom.AddNewOption = false;
            this.ddlPickedFrom.Enabled = false;
            this.ddlPickedFrom.FormattingEnabled = true;
            this.ddlPickedFrom.IsTWEntitiesSearch = false;
            this.ddlPickedFrom.Items.AddRange(new object[] {
            resources.GetObject("ddlPickedFrom.Items"),
            resources.GetObject("ddlPickedFrom.Items1")});
            this.ddlPickedFrom.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Entities;
            this.ddlPickedFrom.Location = new System.Drawing.Point(104, 194);
            this.ddlPickedFrom.Name = "ddlPickedFrom";
            this.ddlPickedFrom.SelectedValue = null;
            this.ddlPickedFrom.Size = new System.Drawing.Size(158, 21);
            this.ddlPickedFrom.TabIndex = 53;
            // 
            // ddlPickedFromCostCenter
            // 
            this.ddlPickedFromCostCenter.AddBlankOption = true;
            this.ddlPickedFromCostCenter.AddNewOption = false;
            this.ddlPickedFromCostCenter.Enabled = false;
            this.ddlPickedFromCostCenter.FormattingEnabled = true;
            this.ddlPickedFromCostCenter.IsTWEntitiesSearch = false;
            this.ddlPickedFromCostCenter.Items.AddRange(new object[] {
            resources.GetObject("ddlPickedFromCostCenter.Items"),
            resources.GetObject("ddlPickedFromCostCenter.Items1")});
            this.ddlPickedFromCostCenter.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.CostCenters;
            this.ddlPickedFromCostCenter.Location = new System.Drawing.Point(104, 221);
            this.ddlPickedFromCostCenter.Name = "ddlPickedFromCostCenter";
            this.ddlPickedFromCostCenter.SelectedValue = null;
            this.ddlPickedFromCostCenter.Size = new System.Drawing.Size(158, 21);
            this.ddlPickedFromCostCenter.TabIndex = 53;
            // 
            // ddlPickedFromCostCode
            // 
            this.ddlPickedFromCostCode.AddBlankOption = true;
            this.ddlPickedFromCostCode.AddNewOption = false;
            this.ddlPickedFromCostCode.Enabled = false;
            this.ddlPickedFromCostCode.FormattingEnabled = true;
            this.ddlPickedFromCostCode.IsTWEntitiesSearch = false;
            this.ddlPickedFromCostCode.Items.AddRange(new object[] {
            resources.GetObject("ddlPickedFromCostCode.Items"),
            resources.GetObject("ddlPickedFromCostCode.Items1")});
            this.ddlPickedFromCostCode.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.CostCodes;
            this.ddlPickedFromCostCode.Location = new System.Drawing.Point(104, 248);
            this.ddlPickedFromCostCode.Name = "ddlPickedFromCostCode";
            this.ddlPickedFromCostCode.SelectedValue = null;
            this.ddlPickedFromCostCode.Size = new System.Drawing.Size(158, 21);
            this.ddlPickedFromCostCode.TabIndex = 53;
            // 
            // lblSpacer6
            // 
            this.lblSpacer6.AutoSize = true;
            this.lblSpacer6.Location = new System.Drawing.Point(9, 100);
            this.lblSpacer6.Name = "lblSpacer6";
            this.lblSpacer6.Size = new System.Drawing.Size(183, 13);
            this.lblSpacer6.TabIndex = 58;
            this.lblSpacer6.Text = "<spacer><spacer><spacer><spacer>";
            this.lblSpacer6.Visible = false;
            // 
            // lblSpacer7
            // 
            this.lblSpacer7.AutoSize = true;
            this.lblSpacer7.Location = new System.Drawing.Point(188, 178);
            this.lblSpacer7.Name = "lblSpacer7";
            this.lblSpacer7.Size = new System.Drawing.Size(183, 13);
            this.lblSpacer7.TabIndex = 59;
            this.lblSpacer7.Text = "<spacer><spacer><spacer><spacer>";
            this.lblSpacer7.Visible = false;
            // 
            // lblPickedFrom
            // 
            this.lblPickedFrom.AutoSize = true;
            this.lblPickedFrom.Location = new System.Drawing.Point(44, 197);
            this.lblPickedFrom.Name = "lblPickedFrom";
            this.lblPickedFrom.Size = new System.Drawing.Size(54, 13);
            this.lblPickedFrom.TabIndex = 55;
            this.lblPickedFrom.Text = "Pick From";
            // 
            // lblPickedFromCostCenter
            // 
            this.lblPickedFromCostCenter.AutoSize = true;
            this.lblPickedFromCostCenter.Location = new System.Drawing.Point(36, 224);
            this.lblPickedFromCostCenter.Name = "lblPickedFromCostCenter";
            this.lblPickedFromCostCenter.Size = new System.Drawing.Size(62, 13);
            this.lblPickedFromCostCenter.TabIndex = 55;
            this.lblPickedFromCostCenter.Text = "Cost Center";
            // 
            // lblPickedFromCostCode
            // 
            this.lblPickedFromCostCode.AutoSize = true;
            this.lblPickedFromCostCode.Location = new System.Drawing.Point(42, 251);
            this.lblPickedFromCostCode.Name = "lblPickedFromCostCode";
            this.lblPickedFromCostCode.Size = new System.Drawing.Size(56, 13);
            this.lblPickedFromCostCode.TabIndex = 55;
            this.lblPickedFromCostCode.Text = "Cost Code";
            // 
            // ddlPickedFor
            // 
            this.ddlPickedFor.AddBlankOption = true;
            this.ddlPickedFor.AddNewOption = false;
            this.ddlPickedFor.Enabled = false;
            this.ddlPickedFor.FormattingEnabled = true;
            this.ddlPickedFor.IsTWEntitiesSearch = false;
            this.ddlPickedFor.Items.AddRange(new object[] {
            resources.GetObject("ddlPickedFor.Items"),
            resources.GetObject("ddlPickedFor.Items1")});
            this.ddlPickedFor.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Entities;
            this.ddlPickedFor.Location = new System.Drawing.Point(389, 194);
            this.ddlPickedFor.Name = "ddlPickedFor";
            this.ddlPickedFor.SelectedValue = null;
            this.ddlPickedFor.Size = new System.Drawing.Size(158, 21);
            this.ddlPickedFor.TabIndex = 53;
            // 
            // ddlPickedForCostCenter
            // 
            this.ddlPickedForCostCenter.AddBlankOption = true;
            this.ddlPickedForCostCenter.AddNewOption = false;
            this.ddlPickedForCostCenter.Enabled = false;
            this.ddlPickedForCostCenter.FormattingEnabled = true;
            this.ddlPickedForCostCenter.IsTWEntitiesSearch = false;
            this.ddlPickedForCostCenter.Items.AddRange(new object[] {
            resources.GetObject("ddlPickedForCostCenter.Items"),
            resources.GetObject("ddlPickedForCostCenter.Items1")});
            this.ddlPickedForCostCenter.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.CostCenters;
            this.ddlPickedForCostCenter.Location = new System.Drawing.Point(389, 221);
            this.ddlPickedForCostCenter.Name = "ddlPickedForCostCenter";
            this.ddlPickedForCostCenter.SelectedValue = null;
            this.ddlPickedForCostCenter.Size = new System.Drawing.Size(158, 21);
            this.ddlPickedForCostCenter.TabIndex = 53;
            // 
            // ddlPickedForCostCode
            // 
            this.ddlPickedForCostCode.AddBlankOption = true;
            this.ddlPickedForCostCode.AddNewOption = false;
            this.ddlPickedForCostCode.Enabled = false;
            this.ddlPickedForCostCode.FormattingEnabled = true;
            this.ddlPickedForCostCode.IsTWEntitiesSearch = false;
            this.ddlPickedForCostCode.Items.AddRange(new object[] {
            resources.GetObject("ddlPickedForCostCode.Items"),
            resources.GetObject("ddlPickedForCostCode.Items1")});
            this.ddlPickedForCostCode.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.CostCodes;
            this.ddlPickedForCostCode.Location = new System.Drawing.Point(389, 248);
            this.ddlPickedForCostCode.Name = "ddlPickedForCostCode";
            this.ddlPickedForCostCode.SelectedValue = null;
            this.ddlPickedForCostCode.Size = new System.Drawing.Size(158, 21);
            this.ddlPickedForCostCode.TabIndex = 53;
            // 
            // lblPickedFor
            // 
            this.lblPickedFor.AutoSize = true;
            this.lblPickedFor.Location = new System.Drawing.Point(337, 197);
            this.lblPickedFor.Name = "lblPickedFor";
            this.lblPickedFor.Size = new System.Drawing.Size(46, 13);
            this.lblPickedFor.TabIndex = 55;
            this.lblPickedFor.Text = "Pick For";
            // 
            // lblPickedForCostCenter
            // 
            this.lblPickedForCostCenter.AutoSize = true;
            this.lblPickedForCostCenter.Location = new System.Drawing.Point(321, 224);
            this.lblPickedForCostCenter.Name = "lblPickedForCostCenter";
            this.lblPickedForCostCenter.Size = new System.Drawing.Size(62, 13);
            this.lblPickedForCostCenter.TabIndex = 55;
            this.lblPickedForCostCenter.Text = "Cost Center";
            // 
            // lblPickedForCostCode
            // 
            this.lblPickedForCostCode.AutoSize = true;
            this.lblPickedForCostCode.Location = new System.Drawing.Point(327, 251);
            this.lblPickedForCostCode.Name = "lblPickedForCostCode";
            this.lblPickedForCostCode.Size = new System.Drawing.Size(56, 13);
            this.lblPickedForCostCode.TabIndex = 55;
            this.lblPickedForCostCode.Text = "Cost Code";
            // 
            // tbxPickedDate
            // 
            this.tbxPickedDate.Enabled = false;
            this.tbxPickedDate.Location = new System.Drawing.Point(294, 154);
            this.tbxPickedDate.Name = "tbxPickedDate";
            this.tbxPickedDate.Size = new System.Drawing.Size(89, 20);
            this.tbxPickedDate.TabIndex = 54;
            // 
            // tbxPickedTime
            // 
            this.tbxPickedTime.Enabled = false;
            this.tbxPickedTime.Location = new System.Drawing.Point(389, 154);
            this.tbxPickedTime.Name = "tbxPickedTime";
            this.tbxPickedTime.Size = new System.Drawing.Size(89, 20);
            this.tbxPickedTime.TabIndex = 54;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(9, 272);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(183, 13);
            this.label14.TabIndex = 60;
            this.label14.Text = "<spacer><spacer><spacer><spacer>";
            this.label14.Visible = false;
            // 
            // panel4
            // 
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel4.Controls.Add(this.lblDescription);
            this.panel4.Controls.Add(this.lblQty);
            this.panel4.Controls.Add(this.lblItemNumber);
            this.panel4.Location = new System.Drawing.Point(104, 22);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(443, 22);
            this.panel4.TabIndex = 61;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(290, 5);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(57, 13);
            this.lblDescription.TabIndex = 55;
            this.lblDescription.Text = "Desciption";
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.Location = new System.Drawing.Point(135, 5);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(23, 13);
            this.lblQty.TabIndex = 55;
            this.lblQty.Text = "Qty";
            // 
            // lblItemNumber
            // 
            this.lblItemNumber.AutoSize = true;
            this.lblItemNumber.Location = new System.Drawing.Point(21, 5);
            this.lblItemNumber.Name = "lblItemNumber";
            this.lblItemNumber.Size = new System.Drawing.Size(67, 13);
            this.lblItemNumber.TabIndex = 55;
            this.lblItemNumber.Text = "Item Number";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lblPickedTime);
            this.panel5.Controls.Add(this.lblPickedDate);
            this.panel5.Controls.Add(this.lblPickedBy);
            this.panel5.Location = new System.Drawing.Point(104, 126);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(443, 22);
            this.panel5.TabIndex = 61;
            // 
            // lblPickedTime
            // 
            this.lblPickedTime.AutoSize = true;
            this.lblPickedTime.Location = new System.Drawing.Point(296, 5);
            this.lblPickedTime.Name = "lblPickedTime";
            this.lblPickedTime.Size = new System.Drawing.Size(30, 13);
            this.lblPickedTime.TabIndex = 55;
            this.lblPickedTime.Text = "Time";
            // 
            // lblPickedDate
            // 
            this.lblPickedDate.AutoSize = true;
            this.lblPickedDate.Location = new System.Drawing.Point(201, 5);
            this.lblPickedDate.Name = "lblPickedDate";
            this.lblPickedDate.Size = new System.Drawing.Size(30, 13);
            this.lblPickedDate.TabIndex = 55;
            this.lblPickedDate.Text = "Date";
            // 
            // lblPickedBy
            // 
            this.lblPickedBy.AutoSize = true;
            this.lblPickedBy.Location = new System.Drawing.Point(34, 5);
            this.lblPickedBy.Name = "lblPickedBy";
            this.lblPickedBy.Size = new System.Drawing.Size(55, 13);
            this.lblPickedBy.TabIndex = 55;
            this.lblPickedBy.Text = "Picked By";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lblTransferTime);
            this.panel6.Controls.Add(this.lblTransferDate);
            this.panel6.Controls.Add(this.lblTransferedBy);
            this.panel6.Controls.Add(this.lblTransferNo);
            this.panel6.Location = new System.Drawing.Point(104, 298);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(443, 22);
            this.panel6.TabIndex = 61;
            // 
            // lblTransferTime
            // 
            this.lblTransferTime.AutoSize = true;
            this.lblTransferTime.Location = new System.Drawing.Point(386, 5);
            this.lblTransferTime.Name = "lblTransferTime";
            this.lblTransferTime.Size = new System.Drawing.Size(30, 13);
            this.lblTransferTime.TabIndex = 55;
            this.lblTransferTime.Text = "Time";
            // 
            // lblTransferDate
            // 
            this.lblTransferDate.AutoSize = true;
            this.lblTransferDate.Location = new System.Drawing.Point(290, 5);
            this.lblTransferDate.Name = "lblTransferDate";
            this.lblTransferDate.Size = new System.Drawing.Size(30, 13);
            this.lblTransferDate.TabIndex = 55;
            this.lblTransferDate.Text = "Date";
            // 
            // lblTransferedBy
            // 
            this.lblTransferedBy.AutoSize = true;
            this.lblTransferedBy.Location = new System.Drawing.Point(157, 5);
            this.lblTransferedBy.Name = "lblTransferedBy";
            this.lblTransferedBy.Size = new System.Drawing.Size(73, 13);
            this.lblTransferedBy.TabIndex = 55;
            this.lblTransferedBy.Text = "Transfered By";
            // 
            // lblTransferNo
            // 
            this.lblTransferNo.AutoSize = true;
            this.lblTransferNo.Location = new System.Drawing.Point(34, 5);
            this.lblTransferNo.Name = "lblTransferNo";
            this.lblTransferNo.Size = new System.Drawing.Size(66, 13);
            this.lblTransferNo.TabIndex = 55;
            this.lblTransferNo.Text = "Transfer No.";
            // 
            // tbxTransferNo
            // 
            this.tbxTransferNo.Enabled = false;
            this.tbxTransferNo.Location = new System.Drawing.Point(104, 326);
            this.tbxTransferNo.Name = "tbxTransferNo";
            this.tbxTransferNo.Size = new System.Drawing.Size(117, 20);
            this.tbxTransferNo.TabIndex = 54;
            // 
            // tbxTransferDate
            // 
            this.tbxTransferDate.Enabled = false;
            this.tbxTransferDate.Location = new System.Drawing.Point(366, 326);
            this.tbxTransferDate.Name = "tbxTransferDate";
            this.tbxTransferDate.Size = new System.Drawing.Size(89, 20);
            this.tbxTransferDate.TabIndex = 54;
            // 
            // tbxTransferTime
            // 
            this.tbxTransferTime.Enabled = false;
            this.tbxTransferTime.Location = new System.Drawing.Point(461, 326);
            this.tbxTransferTime.Name = "tbxTransferTime";
            this.tbxTransferTime.Size = new System.Drawing.Size(86, 20);
            this.tbxTransferTime.TabIndex = 54;
            // 
            // tbxTransferedBy
            // 
            this.tbxTransferedBy.Enabled = false;
            this.tbxTransferedBy.Location = new System.Drawing.Point(227, 326);
            this.tbxTransferedBy.Name = "tbxTransferedBy";
            this.tbxTransferedBy.Size = new System.Drawing.Size(117, 20);
            this.tbxTransferedBy.TabIndex = 54;
            // 
            // lblSpacer15
            // 
            this.lblSpacer15.AutoSize = true;
            this.lblSpacer15.Location = new System.Drawing.Point(188, 349);
            this.lblSpacer15.Name = "lblSpacer15";
            this.lblSpacer15.Size = new System.Drawing.Size(183, 13);
            this.lblSpacer15.TabIndex = 62;
            this.lblSpacer15.Text = "<spacer><spacer><spacer><spacer>";
            this.lblSpacer15.Visible = false;
            // 
            // tbxTransferFromCostCenter
            // 
            this.tbxTransferFromCostCenter.Enabled = false;
            this.tbxTransferFromCostCenter.Location = new System.Drawing.Point(104, 391);
            this.tbxTransferFromCostCenter.Name = "tbxTransferFromCostCenter";
            this.tbxTransferFromCostCenter.Size = new System.Drawing.Size(158, 20);
            this.tbxTransferFromCostCenter.TabIndex = 54;
            // 
            // lblTransferFromCostCenter
            // 
            this.lblTransferFromCostCenter.AutoSize = true;
            this.lblTransferFromCostCenter.Location = new System.Drawing.Point(36, 394);
            this.lblTransferFromCostCenter.Name = "lblTransferFromCostCenter";
            this.lblTransferFromCostCenter.Size = new System.Drawing.Size(62, 13);
            this.lblTransferFromCostCenter.TabIndex = 55;
            this.lblTransferFromCostCenter.Text = "Cost Center";
            // 
            // tbxTransferFromCostCode
            // 
            this.tbxTransferFromCostCode.Enabled = false;
            this.tbxTransferFromCostCode.Location = new System.Drawing.Point(104, 417);
            this.tbxTransferFromCostCode.Name = "tbxTransferFromCostCode";
            this.tbxTransferFromCostCode.Size = new System.Drawing.Size(158, 20);
            this.tbxTransferFromCostCode.TabIndex = 54;
            // 
            // lblTransferFromCostCode
            // 
            this.lblTransferFromCostCode.AutoSize = true;
            this.lblTransferFromCostCode.Location = new System.Drawing.Point(42, 420);
            this.lblTransferFromCostCode.Name = "lblTransferFromCostCode";
            this.lblTransferFromCostCode.Size = new System.Drawing.Size(56, 13);
            this.lblTransferFromCostCode.TabIndex = 55;
            this.lblTransferFromCostCode.Text = "Cost Code";
            // 
            // tbxTransferTo
            // 
            this.tbxTransferTo.Enabled = false;
            this.tbxTransferTo.Location = new System.Drawing.Point(389, 365);
            this.tbxTransferTo.Name = "tbxTransferTo";
            this.tbxTransferTo.Size = new System.Drawing.Size(158, 20);
            this.tbxTransferTo.TabIndex = 54;
            // 
            // tbxTransferToCostCenter
            // 
            this.tbxTransferToCostCenter.Enabled = false;
            this.tbxTransferToCostCenter.Location = new System.Drawing.Point(389, 391);
            this.tbxTransferToCostCenter.Name = "tbxTransferToCostCenter";
            this.tbxTransferToCostCenter.Size = new System.Drawing.Size(158, 20);
            this.tbxTransferToCostCenter.TabIndex = 54;
            // 
            // tbxTransferToCostCode
            // 
            this.tbxTransferToCostCode.Enabled = false;
            this.tbxTransferToCostCode.Location = new System.Drawing.Point(389, 417);
            this.tbxTransferToCostCode.Name = "tbxTransferToCostCode";
            this.tbxTransferToCostCode.Size = new System.Drawing.Size(158, 20);
            this.tbxTransferToCostCode.TabIndex = 54;
            // 
            // lblTransferTo
            // 
            this.lblTransferTo.AutoSize = true;
            this.lblTransferTo.Location = new System.Drawing.Point(363, 368);
            this.lblTransferTo.Name = "lblTransferTo";
            this.lblTransferTo.Size = new System.Drawing.Size(20, 13);
            this.lblTransferTo.TabIndex = 55;
            this.lblTransferTo.Text = "To";
            // 
            // lblTransferToCostCenter
            // 
            this.lblTransferToCostCenter.AutoSize = true;
            this.lblTransferToCostCenter.Location = new System.Drawing.Point(321, 394);
            this.lblTransferToCostCenter.Name = "lblTransferToCostCenter";
            this.lblTransferToCostCenter.Size = new System.Drawing.Size(62, 13);
            this.lblTransferToCostCenter.TabIndex = 55;
            this.lblTransferToCostCenter.Text = "Cost Center";
            // 
            // lblTransferToCostCode
            // 
            this.lblTransferToCostCode.AutoSize = true;
            this.lblTransferToCostCode.Location = new System.Drawing.Point(327, 420);
            this.lblTransferToCostCode.Name = "lblTransferToCostCode";
            this.lblTransferToCostCode.Size = new System.Drawing.Size(56, 13);
            this.lblTransferToCostCode.TabIndex = 55;
            this.lblTransferToCostCode.Text = "Cost Code";
            // 
            // PickTicketLineDetail
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(559, 503);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblItem);
            this.Controls.Add(this.lblSpacer15);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.lblSpacer7);
            this.Controls.Add(this.lblSpacer6);
            this.Controls.Add(this.btnSpacer3);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblManf);
            this.Controls.Add(this.lblModel);
            this.Controls.Add(this.lblPickedForCostCode);
            this.Controls.Add(this.lblPickedFromCostCode);
            this.Controls.Add(this.lblPickedForCostCenter);
            this.Controls.Add(this.lblPickedFromCostCenter);
            this.Controls.Add(this.lblPickedFor);
            this.Controls.Add(this.lblPickedFrom);
            this.Controls.Add(this.lblTransferToCostCode);
            this.Controls.Add(this.lblTransferFromCostCode);
            this.Controls.Add(this.lblTransferToCostCenter);
            this.Controls.Add(this.lblTransferFromCostCenter);
            this.Controls.Add(this.lblTransferTo);
            this.Controls.Add(this.lblTransferFrom);
            this.Controls.Add(this.tbxQty);
            this.Controls.Add(this.tbxDescription);
            this.Controls.Add(this.tbxItemNumber);
            this.Controls.Add(this.tbxTransferTime);
            this.Controls.Add(this.tbxPickedTime);
            this.Controls.Add(this.tbxTransferDate);
            this.Controls.Add(this.tbxPickedDate);
            this.Controls.Add(this.tbxTransferedBy);
            this.Controls.Add(this.tbxTransferToCostCode);
            this.Controls.Add(this.tbxTransferNo);
            this.Controls.Add(this.tbxTransferToCostCenter);
            this.Controls.Add(this.tbxTransferFromCostCode);
            this.Controls.Add(this.tbxTransferTo);
            this.Controls.Add(this.tbxTransferFromCostCenter);
            this.Controls.Add(this.tbxTransferFrom);
            this.Controls.Add(this.ddlModel);
            this.Controls.Add(this.ddlManf);
            this.Controls.Add(this.ddlPickedForCostCode);
            this.Controls.Add(this.ddlPickedForCostCenter);
            this.Controls.Add(this.ddlPickedFromCostCode);
            this.Controls.Add(this.ddlPickedFor);
            this.Controls.Add(this.ddlPickedFromCostCenter);
            this.Controls.Add(this.ddlPickedFrom);
            this.Controls.Add(this.ddlPickedBy);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PickTicketLineDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Picked Item Detail";
            this.Load += new System.EventHandler(this.PickTicketLineDetail_Load);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        #region Event Handlers

		/// <summary>
		/// Enter also raises this handler, because btnOk is the form's AcceptButton.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{

			this.DialogResult = DialogResult.OK;
			this.Close();
		}

        private void PickTicketLineDetail_Load(object sender, EventArgs e)
        {
            // The typed column objects such as itemNumberColumn exist only on the typed table, so
            // the cast is needed for the IsNull checks below. Those checks guard the typed row
            // properties, which throw StrongTypingException when the column holds DBNull.
            dsPickTicketPickedView.PickTicketPickedViewDataTable tt= (dsPickTicketPickedView.PickTicketPickedViewDataTable)_item.Table;

            // The header values are selected first. Later in this method the pick-from selection
            // is set again from the item's pickedFromId, and the pick-for selection is set again
            // from the header.
            ddlPickedFrom.SelectedValue = _header.pickFromId;
            ddlPickedFor.SelectedValue = _header.pickForId;
            
            //item number
            if (!_item.IsNull(tt.itemNumberColumn))
                this.tbxItemNumber.Text = _item.itemNumber;

            //pick qty
            if (!_item.IsNull(tt.pickedQtyColumn))
                this.tbxQty.Text = _item.pickedQty.ToString();

            //description
            if (!_item.IsNull(tt.descriptionColumn))
                this.tbxDescription.Text = _item.description;

            //manf.
            if (!_item.IsNull(tt.manufacturerColumn))
            {
                // The combo is disabled and holds only this one value. Selecting index 0 makes it
                // show. A null manufacturer leaves the combo empty.
                this.ddlManf.Items.Add(_item.manufacturer);
                this.ddlManf.SelectedIndex = 0;
            }

            //model
            if (!_item.IsNull(tt.modelColumn))
            {
                // Same single-entry pattern as the manufacturer combo, for the model.
                this.ddlModel.Items.Add(_item.model);
                this.ddlModel.SelectedIndex = 0;
            }

            //picked by
            if (!_item.IsNull(tt.pickedByColumn))
            {
                // Same single-entry pattern, for the picker's name.
                this.ddlPickedBy.Items.Add(_item.pickedBy);
                this.ddlPickedBy.SelectedIndex = 0;
            }
            
            //picked date
            if (!_item.IsNull(tt.createdOnColumn))
            {
                // The picked timestamp is split into a date box and a 12-hour time box. For
                // example, 14:05 shows as "02:05 PM", with the AM/PM designator taken from the
                // current culture.
                this.tbxPickedDate.Text = _item.createdOn.ToString("MM/dd/yyyy");
                this.tbxPickedTime.Text = _item.createdOn.ToString("hh:mm tt");
            }

            //Pick Froms
            ddlPickedFrom.SelectedValue = _item.pickedFromId;
            // The cost center and cost code are selected only when present. Otherwise these combos
            // keep the null SelectedValue set by the designer.
            if (!_item.IspickedFromCostCenterIdNull())
                ddlPickedFromCostCenter.SelectedValue = _item.pickedFromCostCenterId;
            if (!_item.IspickedFromCostCodeIdNull())
                ddlPickedFromCostCode.SelectedValue = _item.pickedFromCostCodeId;


            //Pick Fors
            ddlPickedFor.SelectedValue = _header.pickForId;
            // The pick-for cost fields come from the header, not from the item row.
            if (!_header.IspickForCostCenterIdNull())
                ddlPickedForCostCenter.SelectedValue = _header.pickForCostCenterId;
            // Same null guard for the header's pick-for cost code.
            if(!_header.IspickForCostCodeIdNull())
                ddlPickedForCostCode.SelectedValue = _header.pickForCostCodeId;

            //Transfer Informaition
            if (!_item.IsNull(tt.transferIdColumn))
            {
                // Transfer details are loaded synchronously while the form is loading. GetTransfer
                // fills transfer.Data, which this method reads afterwards.
                Transfer transfer = new Transfer();
                // The item's transferId selects which transfer is loaded.
                transfer.GetTransfer(_item.transferId);

                // Only the first TransferHeader row is read, and all the transfer text boxes take
                // their values from it.
                tbxTransferNo.Text = transfer.Data.TransferHeader[0].transferNumber;
                // The transfer creation time uses the same date and 12-hour time split as the
                // picked timestamp.
                tbxTransferDate.Text = transfer.Data.TransferHeader[0].createdOn.ToString("MM/dd/yyyy");
                tbxTransferTime.Text = transfer.Data.TransferHeader[0].createdOn.ToString("hh:mm tt");

                // From and To show the entity and cost-center text from the transfer header, not
                // ids resolved through lookup combos.
                tbxTransferFrom.Text = transfer.Data.TransferHeader[0].twEntityFrom;
                tbxTransferFromCostCenter.Text = transfer.Data.TransferHeader[0].costCenterFrom;
                tbxTransferTo.Text= transfer.Data.TransferHeader[0].twEntityTo;
                tbxTransferToCostCenter.Text= transfer.Data.TransferHeader[0].costCenterTo;
                tbxTransferToCostCode.Text= transfer.Data.TransferHeader[0].costCodeTo;
                // The "Transfered By" box shows the header's assignedBy value.
                tbxTransferedBy.Text= transfer.Data.TransferHeader[0].assignedBy;
            }
            
        }

        #endregion


    }
}
