namespace GARMEVIO.Enterprise.Views.Service
{
    partial class ctrServiceRequest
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnlFields = new System.Windows.Forms.Panel();
            this.lblNumber = new System.Windows.Forms.Label();
            this.tbxNumber = new System.Windows.Forms.TextBox();
            this.lblItem = new System.Windows.Forms.Label();
            this.tbxItem = new System.Windows.Forms.TextBox();
            this.btnSelectItem = new System.Windows.Forms.Button();
            this.lblDescription = new System.Windows.Forms.Label();
            this.tbxDescription = new System.Windows.Forms.TextBox();
            this.lblRequestedBy = new System.Windows.Forms.Label();
            this.clpRequestedBy = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.lblPriority = new System.Windows.Forms.Label();
            this.cbxPriority = new System.Windows.Forms.ComboBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.tbxNote = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.pnlFields.SuspendLayout();
            this.SuspendLayout();
            //
            // toolbarsManager
            //
            this.toolbarsManager.DockWithinContainer = this;
            this.toolbarsManager.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnMenus;
            this.toolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.toolbarsManager_ToolClick);
            //
            // errorProvider
            //
            this.errorProvider.ContainerControl = this;
            //
            // pnlFields
            //
            this.pnlFields.Controls.Add(this.lblNumber);
            this.pnlFields.Controls.Add(this.tbxNumber);
            this.pnlFields.Controls.Add(this.lblItem);
            this.pnlFields.Controls.Add(this.tbxItem);
            this.pnlFields.Controls.Add(this.btnSelectItem);
            this.pnlFields.Controls.Add(this.lblDescription);
            this.pnlFields.Controls.Add(this.tbxDescription);
            this.pnlFields.Controls.Add(this.lblRequestedBy);
            this.pnlFields.Controls.Add(this.clpRequestedBy);
            this.pnlFields.Controls.Add(this.lblPriority);
            this.pnlFields.Controls.Add(this.cbxPriority);
            this.pnlFields.Controls.Add(this.lblNote);
            this.pnlFields.Controls.Add(this.tbxNote);
            this.pnlFields.Controls.Add(this.btnSave);
            this.pnlFields.Controls.Add(this.btnCancel);
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFields.Size = new System.Drawing.Size(540, 275);
            this.pnlFields.TabIndex = 0;
            //
            // lblNumber
            //
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.AutoSize = true;
            this.lblNumber.Location = new System.Drawing.Point(12, 15);
            this.lblNumber.Text = "Request #";
            //
            // tbxNumber
            //
            this.tbxNumber.Name = "tbxNumber";
            this.tbxNumber.Location = new System.Drawing.Point(120, 12);
            this.tbxNumber.Size = new System.Drawing.Size(100, 20);
            this.tbxNumber.TabIndex = 10;
            this.tbxNumber.ReadOnly = true;
            this.tbxNumber.TabStop = false;
            //
            // lblItem
            //
            this.lblItem.Name = "lblItem";
            this.lblItem.AutoSize = true;
            this.lblItem.Location = new System.Drawing.Point(12, 42);
            this.lblItem.Text = "Item";
            //
            // tbxItem
            //
            this.tbxItem.Name = "tbxItem";
            this.tbxItem.Location = new System.Drawing.Point(120, 39);
            this.tbxItem.Size = new System.Drawing.Size(300, 20);
            this.tbxItem.TabIndex = 20;
            this.tbxItem.ReadOnly = true;
            this.tbxItem.TabStop = false;
            //
            // btnSelectItem
            //
            this.btnSelectItem.Name = "btnSelectItem";
            this.btnSelectItem.Location = new System.Drawing.Point(430, 38);
            this.btnSelectItem.Size = new System.Drawing.Size(75, 23);
            this.btnSelectItem.TabIndex = 30;
            this.btnSelectItem.Text = "Select...";
            this.btnSelectItem.UseVisualStyleBackColor = true;
            this.btnSelectItem.Click += new System.EventHandler(this.btnSelectItem_Click);
            //
            // lblDescription
            //
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(12, 69);
            this.lblDescription.Text = "Service Requested";
            //
            // tbxDescription
            //
            this.tbxDescription.Name = "tbxDescription";
            this.tbxDescription.Location = new System.Drawing.Point(120, 66);
            this.tbxDescription.Size = new System.Drawing.Size(385, 20);
            this.tbxDescription.TabIndex = 40;
            this.tbxDescription.MaxLength = 200;
            //
            // lblRequestedBy
            //
            this.lblRequestedBy.Name = "lblRequestedBy";
            this.lblRequestedBy.AutoSize = true;
            this.lblRequestedBy.Location = new System.Drawing.Point(12, 96);
            this.lblRequestedBy.Text = "Requested By";
            //
            // clpRequestedBy
            //
            this.clpRequestedBy.Name = "clpRequestedBy";
            this.clpRequestedBy.AddBlankOption = true;
            this.clpRequestedBy.AddNewOption = false;
            this.clpRequestedBy.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Employees;
            this.clpRequestedBy.Location = new System.Drawing.Point(120, 93);
            this.clpRequestedBy.Size = new System.Drawing.Size(200, 21);
            this.clpRequestedBy.TabIndex = 50;
            //
            // lblPriority
            //
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.AutoSize = true;
            this.lblPriority.Location = new System.Drawing.Point(12, 123);
            this.lblPriority.Text = "Priority";
            //
            // cbxPriority
            //
            this.cbxPriority.Name = "cbxPriority";
            this.cbxPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPriority.Location = new System.Drawing.Point(120, 120);
            this.cbxPriority.Size = new System.Drawing.Size(120, 21);
            this.cbxPriority.TabIndex = 60;
            //
            // lblNote
            //
            this.lblNote.Name = "lblNote";
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(12, 150);
            this.lblNote.Text = "Note";
            //
            // tbxNote
            //
            this.tbxNote.Name = "tbxNote";
            this.tbxNote.Location = new System.Drawing.Point(120, 147);
            this.tbxNote.TabIndex = 70;
            this.tbxNote.Multiline = true;
            this.tbxNote.Size = new System.Drawing.Size(385, 80);
            //
            // btnSave
            //
            this.btnSave.Name = "btnSave";
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(349, 240);
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 80;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            // btnCancel
            //
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(430, 240);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 90;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // ctrServiceRequest
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlFields);
            this.Size = new System.Drawing.Size(540, 300);
            this.Name = "ctrServiceRequest";
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.pnlFields.ResumeLayout(false);
            this.pnlFields.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarsManager;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Panel pnlFields;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.TextBox tbxNumber;
        private System.Windows.Forms.Label lblItem;
        private System.Windows.Forms.TextBox tbxItem;
        private System.Windows.Forms.Button btnSelectItem;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox tbxDescription;
        private System.Windows.Forms.Label lblRequestedBy;
        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox clpRequestedBy;
        private System.Windows.Forms.Label lblPriority;
        private System.Windows.Forms.ComboBox cbxPriority;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.TextBox tbxNote;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
