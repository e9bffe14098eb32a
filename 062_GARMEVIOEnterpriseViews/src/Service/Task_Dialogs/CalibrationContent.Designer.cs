namespace GARMEVIO.Enterprise.Views.Service.Task_Dialogs
{
    partial class CalibrationContent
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
            this.tbxStandardMin = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.rbnPass = new System.Windows.Forms.RadioButton();
            this.rbnFail = new System.Windows.Forms.RadioButton();
            this.tbxStandardMax = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbxUnit = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbxAsFound = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbxAsLeft = new System.Windows.Forms.TextBox();
            this.cbxCalibrationSpec = new System.Windows.Forms.ComboBox();
            this.lblCalibration = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tbxStandardMin
            // 
            this.tbxStandardMin.Enabled = false;
            this.tbxStandardMin.Location = new System.Drawing.Point(0, 67);
            this.tbxStandardMin.Margin = new System.Windows.Forms.Padding(0);
            this.tbxStandardMin.Name = "tbxStandardMin";
            this.tbxStandardMin.Size = new System.Drawing.Size(56, 20);
            this.tbxStandardMin.TabIndex = 72;
            this.tbxStandardMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(38, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Standard";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(390, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Pass / Fail";
            // 
            // rbnPass
            // 
            this.rbnPass.AutoCheck = false;
            this.rbnPass.AutoSize = true;
            this.rbnPass.ForeColor = System.Drawing.Color.Black;
            this.rbnPass.Location = new System.Drawing.Point(371, 67);
            this.rbnPass.Name = "rbnPass";
            this.rbnPass.Size = new System.Drawing.Size(48, 17);
            this.rbnPass.TabIndex = 12;
            this.rbnPass.Text = "Pass";
            this.rbnPass.UseVisualStyleBackColor = true;
            // 
            // rbnFail
            // 
            this.rbnFail.AutoCheck = false;
            this.rbnFail.AutoSize = true;
            this.rbnFail.Checked = true;
            this.rbnFail.ForeColor = System.Drawing.Color.Black;
            this.rbnFail.Location = new System.Drawing.Point(434, 67);
            this.rbnFail.Name = "rbnFail";
            this.rbnFail.Size = new System.Drawing.Size(41, 17);
            this.rbnFail.TabIndex = 9;
            this.rbnFail.Text = "Fail";
            this.rbnFail.UseVisualStyleBackColor = true;
            // 
            // tbxStandardMax
            // 
            this.tbxStandardMax.Enabled = false;
            this.tbxStandardMax.Location = new System.Drawing.Point(70, 67);
            this.tbxStandardMax.Margin = new System.Windows.Forms.Padding(0);
            this.tbxStandardMax.Name = "tbxStandardMax";
            this.tbxStandardMax.Size = new System.Drawing.Size(56, 20);
            this.tbxStandardMax.TabIndex = 73;
            this.tbxStandardMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(58, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(10, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "-";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(170, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Unit";
            // 
            // tbxUnit
            // 
            this.tbxUnit.Enabled = false;
            this.tbxUnit.Location = new System.Drawing.Point(158, 67);
            this.tbxUnit.Margin = new System.Windows.Forms.Padding(0);
            this.tbxUnit.MaxLength = 50;
            this.tbxUnit.Name = "tbxUnit";
            this.tbxUnit.Size = new System.Drawing.Size(56, 20);
            this.tbxUnit.TabIndex = 74;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(217, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "As Found";
            // 
            // tbxAsFound
            // 
            this.tbxAsFound.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbxAsFound.Location = new System.Drawing.Point(214, 67);
            this.tbxAsFound.Margin = new System.Windows.Forms.Padding(0);
            this.tbxAsFound.Name = "tbxAsFound";
            this.tbxAsFound.Size = new System.Drawing.Size(60, 20);
            this.tbxAsFound.TabIndex = 75;
            this.tbxAsFound.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(282, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "As Left";
            // 
            // tbxAsLeft
            // 
            this.tbxAsLeft.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbxAsLeft.Location = new System.Drawing.Point(274, 67);
            this.tbxAsLeft.Margin = new System.Windows.Forms.Padding(0);
            this.tbxAsLeft.Name = "tbxAsLeft";
            this.tbxAsLeft.Size = new System.Drawing.Size(60, 20);
            this.tbxAsLeft.TabIndex = 76;
            this.tbxAsLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxAsLeft.TextChanged += new System.EventHandler(this.tbxAsLeft_TextChanged);
            // 
            // cbxCalibrationSpec
            // 
            this.cbxCalibrationSpec.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxCalibrationSpec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCalibrationSpec.FormattingEnabled = true;
            this.cbxCalibrationSpec.Location = new System.Drawing.Point(0, 19);
            this.cbxCalibrationSpec.MaxLength = 50;
            this.cbxCalibrationSpec.Name = "cbxCalibrationSpec";
            this.cbxCalibrationSpec.Size = new System.Drawing.Size(367, 21);
            this.cbxCalibrationSpec.TabIndex = 71;
            this.cbxCalibrationSpec.SelectionChangeCommitted += new System.EventHandler(this.cbxCalibrationSpec_SelectionChangeCommitted);
            // 
            // lblCalibration
            // 
            this.lblCalibration.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblCalibration.AutoSize = true;
            this.lblCalibration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCalibration.ForeColor = System.Drawing.Color.Black;
            this.lblCalibration.Location = new System.Drawing.Point(3, 3);
            this.lblCalibration.Name = "lblCalibration";
            this.lblCalibration.Size = new System.Drawing.Size(83, 13);
            this.lblCalibration.TabIndex = 5;
            this.lblCalibration.Text = "Calibration Task";
            // 
            // CalibrationContent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tbxStandardMax);
            this.Controls.Add(this.tbxStandardMin);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblCalibration);
            this.Controls.Add(this.cbxCalibrationSpec);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.rbnFail);
            this.Controls.Add(this.rbnPass);
            this.Controls.Add(this.tbxAsLeft);
            this.Controls.Add(this.tbxAsFound);
            this.Controls.Add(this.tbxUnit);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CalibrationContent";
            this.Size = new System.Drawing.Size(502, 98);
            this.Load += new System.EventHandler(this.CalibrationContent_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox tbxStandardMin;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbnPass;
        private System.Windows.Forms.RadioButton rbnFail;
        private System.Windows.Forms.TextBox tbxStandardMax;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbxUnit;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbxAsFound;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbxAsLeft;
        private System.Windows.Forms.ComboBox cbxCalibrationSpec;
        private System.Windows.Forms.Label lblCalibration;
    }
}
