using System.ComponentModel;
using GARMEVIO.Enterprise.Share.Deployment;

namespace ValvoTo.AboutPop
{
    partial class ctrAbout
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrAbout));
            this.lblVersion = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.pbxLogo = new System.Windows.Forms.PictureBox();
            this.lblVersionNumber = new System.Windows.Forms.Label();
            this.lblValvoToApp = new System.Windows.Forms.Label();
            this.lblCopyrightNotice = new System.Windows.Forms.Label();
            this.llReleaseNotes = new System.Windows.Forms.LinkLabel();
            this.lblThrowException = new System.Windows.Forms.Label();
            this.lblUpdates = new System.Windows.Forms.Label();
            this.lblCheckForUpdate = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(14, 108);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(42, 13);
            this.lblVersion.TabIndex = 0;
            this.lblVersion.Text = "Version";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(192, 239);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "OK";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pbxLogo
            // 
            this.pbxLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbxLogo.Image")));
            this.pbxLogo.Location = new System.Drawing.Point(17, 18);
            this.pbxLogo.Name = "pbxLogo";
            this.pbxLogo.Size = new System.Drawing.Size(250, 62);
            this.pbxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxLogo.TabIndex = 3;
            this.pbxLogo.TabStop = false;
            // 
            // lblVersionNumber
            // 
            this.lblVersionNumber.AutoSize = true;
            this.lblVersionNumber.Location = new System.Drawing.Point(62, 108);
            this.lblVersionNumber.Name = "lblVersionNumber";
            this.lblVersionNumber.Size = new System.Drawing.Size(71, 13);
            this.lblVersionNumber.TabIndex = 4;
            this.lblVersionNumber.Text = "###.##.##";
            // 
            // lblValvoToApp
            // 
            this.lblValvoToApp.AutoEllipsis = true;
            this.lblValvoToApp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValvoToApp.Location = new System.Drawing.Point(14, 92);
            this.lblValvoToApp.Name = "lblValvoToApp";
            this.lblValvoToApp.Size = new System.Drawing.Size(253, 13);
            this.lblValvoToApp.TabIndex = 5;
            this.lblValvoToApp.Text = "ValvoTo";
            // 
            // lblCopyrightNotice
            // 
            this.lblCopyrightNotice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCopyrightNotice.Location = new System.Drawing.Point(14, 172);
            this.lblCopyrightNotice.Name = "lblCopyrightNotice";
            this.lblCopyrightNotice.Size = new System.Drawing.Size(243, 65);
            this.lblCopyrightNotice.TabIndex = 6;
            this.lblCopyrightNotice.Text = "lorem ipsum dolor";
            // 
            // llReleaseNotes
            // 
            this.llReleaseNotes.AutoSize = true;
            this.llReleaseNotes.Location = new System.Drawing.Point(14, 126);
            this.llReleaseNotes.Name = "llReleaseNotes";
            this.llReleaseNotes.Size = new System.Drawing.Size(76, 13);
            this.llReleaseNotes.TabIndex = 7;
            this.llReleaseNotes.TabStop = true;
            this.llReleaseNotes.Text = "Release Notes";
            this.llReleaseNotes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llReleaseNotes_LinkClicked);
            // 
            // lblThrowException
            // 
            this.lblThrowException.AutoSize = true;
            this.lblThrowException.Location = new System.Drawing.Point(3, 208);
            this.lblThrowException.Name = "lblThrowException";
            this.lblThrowException.Size = new System.Drawing.Size(43, 13);
            this.lblThrowException.TabIndex = 8;
            this.lblThrowException.Text = "            ";
            // 
            // lblUpdates
            // 
            this.lblUpdates.AutoSize = true;
            this.lblUpdates.Location = new System.Drawing.Point(14, 149);
            this.lblUpdates.Name = "lblUpdates";
            this.lblUpdates.Size = new System.Drawing.Size(35, 13);
            this.lblUpdates.TabIndex = 9;
            this.lblUpdates.Text = "label1";
            // 
            // lblCheckForUpdate
            // 
            this.lblCheckForUpdate.AutoSize = true;
            this.lblCheckForUpdate.Location = new System.Drawing.Point(183, 149);
            this.lblCheckForUpdate.Name = "lblCheckForUpdate";
            this.lblCheckForUpdate.Size = new System.Drawing.Size(96, 13);
            this.lblCheckForUpdate.TabIndex = 10;
            this.lblCheckForUpdate.TabStop = true;
            this.lblCheckForUpdate.Text = "Check for Updates";
            this.lblCheckForUpdate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CheckForUpdatesClicked);
            // 
            // ctrAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblCheckForUpdate);
            this.Controls.Add(this.lblUpdates);
            this.Controls.Add(this.llReleaseNotes);
            this.Controls.Add(this.lblCopyrightNotice);
            this.Controls.Add(this.lblValvoToApp);
            this.Controls.Add(this.lblVersionNumber);
            this.Controls.Add(this.pbxLogo);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblThrowException);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ctrAbout";
            this.Size = new System.Drawing.Size(287, 265);
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.PictureBox pbxLogo;
        private System.Windows.Forms.Label lblVersionNumber;
        private System.Windows.Forms.Label lblValvoToApp;
        private System.Windows.Forms.Label lblCopyrightNotice;
        private System.Windows.Forms.LinkLabel llReleaseNotes;
        private System.Windows.Forms.Label lblThrowException;
        private System.Windows.Forms.Label lblUpdates;
        private System.Windows.Forms.LinkLabel lblCheckForUpdate;
    }
}
