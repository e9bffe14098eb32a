namespace GARMEVIO.Enterprise.Views.Service.Task_Dialogs
{
    partial class InspectionContent
    {
        private System.ComponentModel.IContainer components = null;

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
            this.tbxPassFailValue = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblPassFail = new System.Windows.Forms.Label();
            this.rbnPass = new System.Windows.Forms.RadioButton();
            this.rbnFail = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // tbxPassFailValue
            // 
            this.tbxPassFailValue.Location = new System.Drawing.Point(3, 20);
            this.tbxPassFailValue.Margin = new System.Windows.Forms.Padding(0);
            this.tbxPassFailValue.MaxLength = 50;
            this.tbxPassFailValue.Name = "tbxPassFailValue";
            this.tbxPassFailValue.Size = new System.Drawing.Size(196, 20);
            this.tbxPassFailValue.TabIndex = 71;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(41, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Pass / Fail Value";
            // 
            // lblPassFail
            // 
            this.lblPassFail.AutoSize = true;
            this.lblPassFail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassFail.ForeColor = System.Drawing.Color.Black;
            this.lblPassFail.Location = new System.Drawing.Point(245, 5);
            this.lblPassFail.Name = "lblPassFail";
            this.lblPassFail.Size = new System.Drawing.Size(57, 13);
            this.lblPassFail.TabIndex = 5;
            this.lblPassFail.Text = "Pass / Fail";
            // 
            // rbnPass
            // 
            this.rbnPass.AutoSize = true;
            this.rbnPass.ForeColor = System.Drawing.Color.Black;
            this.rbnPass.Location = new System.Drawing.Point(231, 20);
            this.rbnPass.Name = "rbnPass";
            this.rbnPass.Size = new System.Drawing.Size(48, 17);
            this.rbnPass.TabIndex = 72;
            this.rbnPass.TabStop = true;
            this.rbnPass.Text = "Pass";
            this.rbnPass.UseVisualStyleBackColor = true;
            // 
            // rbnFail
            // 
            this.rbnFail.AutoSize = true;
            this.rbnFail.ForeColor = System.Drawing.Color.Black;
            this.rbnFail.Location = new System.Drawing.Point(286, 20);
            this.rbnFail.Name = "rbnFail";
            this.rbnFail.Size = new System.Drawing.Size(41, 17);
            this.rbnFail.TabIndex = 73;
            this.rbnFail.TabStop = true;
            this.rbnFail.Text = "Fail";
            this.rbnFail.UseVisualStyleBackColor = true;
            // 
            // InspectionContent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblPassFail);
            this.Controls.Add(this.rbnFail);
            this.Controls.Add(this.rbnPass);
            this.Controls.Add(this.tbxPassFailValue);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "InspectionContent";
            this.Size = new System.Drawing.Size(396, 48);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox tbxPassFailValue;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblPassFail;
        private System.Windows.Forms.RadioButton rbnPass;
        private System.Windows.Forms.RadioButton rbnFail;
    }
}
