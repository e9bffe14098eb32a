namespace GARMEVIO.Enterprise.Views.Share
{
    partial class ctrScanBox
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
            this.tbxInput = new System.Windows.Forms.TextBox();
            this.btnGo = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlQty = new System.Windows.Forms.Panel();
            this.lblQty = new System.Windows.Forms.Label();
            this.tbxQty = new System.Windows.Forms.TextBox();
            this.pnlScanBox = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlQty.SuspendLayout();
            this.pnlScanBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbxInput
            // 
            this.tbxInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxInput.Location = new System.Drawing.Point(3, 2);
            this.tbxInput.Name = "tbxInput";
            this.tbxInput.Size = new System.Drawing.Size(103, 20);
            this.tbxInput.TabIndex = 0;
            this.tbxInput.Text = "< scan here >";
            this.tbxInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxInput.Enter += new System.EventHandler(this.tbxInput_Enter);
            this.tbxInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxInput_KeyDown);
            // 
            // btnGo
            // 
            this.btnGo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGo.Location = new System.Drawing.Point(112, 1);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(46, 22);
            this.btnGo.TabIndex = 1;
            this.btnGo.Text = "Enter";
            this.btnGo.UseVisualStyleBackColor = true;
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.pnlQty);
            this.flowLayoutPanel1.Controls.Add(this.pnlScanBox);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(257, 35);
            this.flowLayoutPanel1.TabIndex = 4;
            // 
            // pnlQty
            // 
            this.pnlQty.Controls.Add(this.lblQty);
            this.pnlQty.Controls.Add(this.tbxQty);
            this.pnlQty.Location = new System.Drawing.Point(3, 3);
            this.pnlQty.Name = "pnlQty";
            this.pnlQty.Size = new System.Drawing.Size(84, 28);
            this.pnlQty.TabIndex = 5;
            this.pnlQty.Visible = false;
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.Location = new System.Drawing.Point(3, 5);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(23, 13);
            this.lblQty.TabIndex = 7;
            this.lblQty.Text = "Qty";
            // 
            // tbxQty
            // 
            this.tbxQty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxQty.Location = new System.Drawing.Point(32, 2);
            this.tbxQty.Name = "tbxQty";
            this.tbxQty.Size = new System.Drawing.Size(49, 20);
            this.tbxQty.TabIndex = 6;
            this.tbxQty.Text = "1";
            this.tbxQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxQty.Enter += new System.EventHandler(this.tbxQty_Enter);
            this.tbxQty.Leave += new System.EventHandler(this.tbxQty_Leave);
            this.tbxQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxQty_KeyDown);
            // 
            // pnlScanBox
            // 
            this.pnlScanBox.BackColor = System.Drawing.Color.Transparent;
            this.pnlScanBox.Controls.Add(this.tbxInput);
            this.pnlScanBox.Controls.Add(this.btnGo);
            this.pnlScanBox.Location = new System.Drawing.Point(93, 3);
            this.pnlScanBox.Name = "pnlScanBox";
            this.pnlScanBox.Size = new System.Drawing.Size(161, 28);
            this.pnlScanBox.TabIndex = 6;
            // 
            // ctrScanBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "ctrScanBox";
            this.Size = new System.Drawing.Size(257, 35);
            this.Load += new System.EventHandler(this.ctrScanBox_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlQty.ResumeLayout(false);
            this.pnlQty.PerformLayout();
            this.pnlScanBox.ResumeLayout(false);
            this.pnlScanBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnGo;
        public System.Windows.Forms.TextBox tbxInput;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel pnlQty;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.TextBox tbxQty;
        private System.Windows.Forms.Panel pnlScanBox;
    }
}
