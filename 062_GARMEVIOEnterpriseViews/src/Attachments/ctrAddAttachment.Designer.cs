using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Views.Attachments
{
    partial class ctrAddAttachment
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
            if(disposing && (components != null))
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
            this.grpType = new System.Windows.Forms.GroupBox();
            this.rdoUrl = new System.Windows.Forms.RadioButton();
            this.rdoFile = new System.Windows.Forms.RadioButton();
            this.lblSummary = new System.Windows.Forms.Label();
            this.lblUrl = new System.Windows.Forms.Label();
            this.txtSummary = new System.Windows.Forms.TextBox();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.grpLocation = new System.Windows.Forms.GroupBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpProgress = new System.Windows.Forms.GroupBox();
            this.lblProgress = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.grpType.SuspendLayout();
            this.grpLocation.SuspendLayout();
            this.grpProgress.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpType
            // 
            this.grpType.Controls.Add(this.rdoUrl);
            this.grpType.Controls.Add(this.rdoFile);
            this.grpType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grpType.Location = new System.Drawing.Point(9, 11);
            this.grpType.Name = "grpType";
            this.grpType.Size = new System.Drawing.Size(199, 49);
            this.grpType.TabIndex = 0;
            this.grpType.TabStop = false;
            this.grpType.Text = "Type";
            // 
            // rdoUrl
            // 
            this.rdoUrl.AutoSize = true;
            this.rdoUrl.Location = new System.Drawing.Point(74, 19);
            this.rdoUrl.Name = "rdoUrl";
            this.rdoUrl.Size = new System.Drawing.Size(119, 17);
            this.rdoUrl.TabIndex = 1;
            this.rdoUrl.Text = "Web address (URL)";
            this.rdoUrl.UseVisualStyleBackColor = true;
            // 
            // rdoFile
            // 
            this.rdoFile.AutoSize = true;
            this.rdoFile.Checked = true;
            this.rdoFile.Location = new System.Drawing.Point(18, 19);
            this.rdoFile.Name = "rdoFile";
            this.rdoFile.Size = new System.Drawing.Size(41, 17);
            this.rdoFile.TabIndex = 0;
            this.rdoFile.TabStop = true;
            this.rdoFile.Text = "File";
            this.rdoFile.UseVisualStyleBackColor = true;
            this.rdoFile.CheckedChanged += new System.EventHandler(this.rdoFile_CheckedChanged);
            // 
            // lblSummary
            // 
            this.lblSummary.AutoSize = true;
            this.lblSummary.Location = new System.Drawing.Point(15, 50);
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Size = new System.Drawing.Size(50, 13);
            this.lblSummary.TabIndex = 2;
            this.lblSummary.Text = "Summary";
            // 
            // lblUrl
            // 
            this.lblUrl.AutoSize = true;
            this.lblUrl.Location = new System.Drawing.Point(15, 21);
            this.lblUrl.Name = "lblUrl";
            this.lblUrl.Size = new System.Drawing.Size(62, 13);
            this.lblUrl.TabIndex = 3;
            this.lblUrl.Text = "Import from:";
            // 
            // txtSummary
            // 
            this.txtSummary.Location = new System.Drawing.Point(84, 47);
            this.txtSummary.MaxLength = 255;
            this.txtSummary.Name = "txtSummary";
            this.txtSummary.Size = new System.Drawing.Size(353, 20);
            this.txtSummary.TabIndex = 7;
            // 
            // txtLocation
            // 
            this.txtLocation.Location = new System.Drawing.Point(84, 21);
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(272, 20);
            this.txtLocation.TabIndex = 5;
            this.txtLocation.TextChanged += new System.EventHandler(this.txtLocation_TextChanged);
            // 
            // grpLocation
            // 
            this.grpLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpLocation.Controls.Add(this.btnBrowse);
            this.grpLocation.Controls.Add(this.lblUrl);
            this.grpLocation.Controls.Add(this.txtSummary);
            this.grpLocation.Controls.Add(this.lblSummary);
            this.grpLocation.Controls.Add(this.txtLocation);
            this.grpLocation.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grpLocation.Location = new System.Drawing.Point(9, 66);
            this.grpLocation.Name = "grpLocation";
            this.grpLocation.Size = new System.Drawing.Size(453, 74);
            this.grpLocation.TabIndex = 6;
            this.grpLocation.TabStop = false;
            this.grpLocation.Text = "Location";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(362, 21);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 6;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnOk
            // 
            this.btnOk.Enabled = false;
            this.btnOk.Location = new System.Drawing.Point(300, 164);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(381, 164);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // grpProgress
            // 
            this.grpProgress.Controls.Add(this.lblProgress);
            this.grpProgress.Controls.Add(this.progressBar1);
            this.grpProgress.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grpProgress.Location = new System.Drawing.Point(50, 34);
            this.grpProgress.Name = "grpProgress";
            this.grpProgress.Size = new System.Drawing.Size(337, 85);
            this.grpProgress.TabIndex = 9;
            this.grpProgress.TabStop = false;
            this.grpProgress.Text = "Transfer progress...";
            this.grpProgress.Visible = false;
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.Location = new System.Drawing.Point(141, 58);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(70, 13);
            this.lblProgress.TabIndex = 1;
            this.lblProgress.Text = "Please wait...";
            this.lblProgress.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(39, 32);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(267, 23);
            this.progressBar1.TabIndex = 0;
            // 
            // ctrAddAttachment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpLocation);
            this.Controls.Add(this.grpProgress);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.grpType);
            this.Name = "ctrAddAttachment";
            this.Size = new System.Drawing.Size(486, 204);
            this.grpType.ResumeLayout(false);
            this.grpType.PerformLayout();
            this.grpLocation.ResumeLayout(false);
            this.grpLocation.PerformLayout();
            this.grpProgress.ResumeLayout(false);
            this.grpProgress.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpType;
        private System.Windows.Forms.RadioButton rdoUrl;
        private System.Windows.Forms.RadioButton rdoFile;
        private System.Windows.Forms.Label lblSummary;
        private System.Windows.Forms.Label lblUrl;
        private System.Windows.Forms.TextBox txtSummary;
        private System.Windows.Forms.TextBox txtLocation;
        private System.Windows.Forms.GroupBox grpLocation;
        private System.Windows.Forms.Button btnBrowse;
        internal System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox grpProgress;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.ProgressBar progressBar1;

        public event AttachmentAddedHandler AttachmentAdded;

        public delegate void AttachmentAddedHandler(object sender, dsAttachments.AttachmentsRow row);
    }
}
