namespace GARMEVIO.Enterprise.Views.Service
{
    partial class WorkOrderSaveDialog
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

        private void InitializeComponent()
        {
            this.lblQuestion = new System.Windows.Forms.Label();
            this.lblMeter = new System.Windows.Forms.Label();
            this.tbxMeter = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cbxStatus = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.btnYes = new System.Windows.Forms.Button();
            this.btnNo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // lblQuestion
            //
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Location = new System.Drawing.Point(12, 9);
            this.lblQuestion.Size = new System.Drawing.Size(300, 30);
            this.lblQuestion.Text = "Update the meter and status of the serviced item?";
            //
            // lblMeter
            //
            this.lblMeter.Name = "lblMeter";
            this.lblMeter.AutoSize = true;
            this.lblMeter.Location = new System.Drawing.Point(12, 48);
            this.lblMeter.Text = "Meter";
            //
            // tbxMeter
            //
            this.tbxMeter.Name = "tbxMeter";
            this.tbxMeter.Location = new System.Drawing.Point(110, 45);
            this.tbxMeter.Size = new System.Drawing.Size(120, 20);
            this.tbxMeter.TabIndex = 10;
            this.tbxMeter.MaxLength = 50;
            //
            // lblStatus
            //
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(12, 75);
            this.lblStatus.Text = "Status";
            //
            // cbxStatus
            //
            this.cbxStatus.Name = "cbxStatus";
            this.cbxStatus.AddBlankOption = true;
            this.cbxStatus.AddNewOption = false;
            this.cbxStatus.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.StatusCodes;
            this.cbxStatus.Location = new System.Drawing.Point(110, 72);
            this.cbxStatus.Size = new System.Drawing.Size(200, 21);
            this.cbxStatus.TabIndex = 20;
            //
            // btnYes
            //
            this.btnYes.Name = "btnYes";
            this.btnYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnYes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYes.Location = new System.Drawing.Point(154, 110);
            this.btnYes.Size = new System.Drawing.Size(75, 23);
            this.btnYes.TabIndex = 30;
            this.btnYes.Text = "Yes";
            this.btnYes.UseVisualStyleBackColor = true;
            //
            // btnNo
            //
            this.btnNo.Name = "btnNo";
            this.btnNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNo.Location = new System.Drawing.Point(235, 110);
            this.btnNo.Size = new System.Drawing.Size(75, 23);
            this.btnNo.TabIndex = 40;
            this.btnNo.Text = "No";
            this.btnNo.UseVisualStyleBackColor = true;
            //
            // WorkOrderSaveDialog
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnNo);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.cbxStatus);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.tbxMeter);
            this.Controls.Add(this.lblMeter);
            this.Controls.Add(this.lblQuestion);
            this.AcceptButton = this.btnYes;
            this.CancelButton = this.btnNo;
            this.ClientSize = new System.Drawing.Size(324, 145);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Save Work Order";
            this.Name = "WorkOrderSaveDialog";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblQuestion;
        private System.Windows.Forms.Label lblMeter;
        private System.Windows.Forms.TextBox tbxMeter;
        private System.Windows.Forms.Label lblStatus;
        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox cbxStatus;
        private System.Windows.Forms.Button btnYes;
        private System.Windows.Forms.Button btnNo;
    }
}
