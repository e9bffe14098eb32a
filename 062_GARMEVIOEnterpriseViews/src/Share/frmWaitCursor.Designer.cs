namespace GARMEVIO.Enterprise.Views.Share
{
    partial class frmWaitCursor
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbCalculate = new System.Windows.Forms.Label();
            this.pbxActivityIndicator = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActivityIndicator)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbCalculate
            // 
            this.lbCalculate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbCalculate.BackColor = System.Drawing.SystemColors.Control;
            this.lbCalculate.Location = new System.Drawing.Point(3, 37);
            this.lbCalculate.Name = "lbCalculate";
            this.lbCalculate.Size = new System.Drawing.Size(422, 45);
            this.lbCalculate.TabIndex = 20;
            this.lbCalculate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pbxActivityIndicator
            // 
            this.pbxActivityIndicator.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pbxActivityIndicator.BackColor = System.Drawing.SystemColors.Control;
            this.pbxActivityIndicator.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.activity_orange_small;
            this.pbxActivityIndicator.InitialImage = null;
            this.pbxActivityIndicator.Location = new System.Drawing.Point(198, 2);
            this.pbxActivityIndicator.Name = "pbxActivityIndicator";
            this.pbxActivityIndicator.Size = new System.Drawing.Size(32, 32);
            this.pbxActivityIndicator.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxActivityIndicator.TabIndex = 19;
            this.pbxActivityIndicator.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.pbxActivityIndicator);
            this.panel1.Controls.Add(this.lbCalculate);
            this.panel1.Location = new System.Drawing.Point(3, 93);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(428, 85);
            this.panel1.TabIndex = 21;
            // 
            // frmWaitCursor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(433, 286);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWaitCursor";
            this.Opacity = 0.6D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmWaitCursor";
            this.Load += new System.EventHandler(this.frmWaitCursor_Load);
            this.SizeChanged += new System.EventHandler(this.frmWaitCursor_SizeChanged);
            this.VisibleChanged += new System.EventHandler(this.frmWaitCursor_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pbxActivityIndicator)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbCalculate;
        private System.Windows.Forms.PictureBox pbxActivityIndicator;
        private System.Windows.Forms.Panel panel1;
    }
}
