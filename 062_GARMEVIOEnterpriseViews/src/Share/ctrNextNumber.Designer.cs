namespace GARMEVIO.Enterprise.Views.Share {
    partial class ctrNextNumber {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrNextNumber));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.txbNextNumber = new System.Windows.Forms.TextBox();
            this.btnSourceSwitch = new System.Windows.Forms.Button();
            this.btnDuplicateAlert = new System.Windows.Forms.Button();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.txbNextNumber);
            this.flowLayoutPanel1.Controls.Add(this.btnSourceSwitch);
            this.flowLayoutPanel1.Controls.Add(this.btnDuplicateAlert);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(156, 29);
            this.flowLayoutPanel1.TabIndex = 5;
            // 
            // txbNextNumber
            // 
            this.txbNextNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbNextNumber.Location = new System.Drawing.Point(3, 3);
            this.txbNextNumber.Name = "txbNextNumber";
            this.txbNextNumber.Size = new System.Drawing.Size(85, 20);
            this.txbNextNumber.TabIndex = 7;
            this.txbNextNumber.Text = "";
            // 
            // btnSourceSwitch
            // 
            this.btnSourceSwitch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSourceSwitch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSourceSwitch.BackgroundImage")));
            this.btnSourceSwitch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSourceSwitch.Location = new System.Drawing.Point(94, 3);
            this.btnSourceSwitch.Name = "btnSourceSwitch";
            this.btnSourceSwitch.Size = new System.Drawing.Size(22, 22);
            this.btnSourceSwitch.TabIndex = 8;
            this.btnSourceSwitch.UseVisualStyleBackColor = true;
            // 
            // btnDuplicateAlert
            // 
            this.btnDuplicateAlert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDuplicateAlert.BackgroundImage = global::GARMEVIO.Enterprise.Views.Properties.Resources.warn;
            this.btnDuplicateAlert.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDuplicateAlert.Location = new System.Drawing.Point(122, 3);
            this.btnDuplicateAlert.Name = "btnDuplicateAlert";
            this.btnDuplicateAlert.Size = new System.Drawing.Size(22, 22);
            this.btnDuplicateAlert.TabIndex = 9;
            this.btnDuplicateAlert.UseVisualStyleBackColor = true;
            // 
            // ctrNextNumber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "ctrNextNumber";
            this.Size = new System.Drawing.Size(156, 29);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.TextBox txbNextNumber;
        private System.Windows.Forms.Button btnSourceSwitch;
        private System.Windows.Forms.Button btnDuplicateAlert;
    }
}
