namespace GARMEVIO.Enterprise.Views.Service.Task_Dialogs
{
    partial class TaskDialog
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
            this.components = new System.ComponentModel.Container();
            this.lblTaskType = new System.Windows.Forms.Label();
            this.cbxTaskType = new System.Windows.Forms.ComboBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.tbxDescription = new System.Windows.Forms.TextBox();
            this.lblEstimatedHours = new System.Windows.Forms.Label();
            this.tbxEstimatedHours = new System.Windows.Forms.TextBox();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.lblActualHours = new System.Windows.Forms.Label();
            this.tbxActualHours = new System.Windows.Forms.TextBox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.tbxNotes = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            //
            // lblTaskType
            //
            this.lblTaskType.Name = "lblTaskType";
            this.lblTaskType.AutoSize = true;
            this.lblTaskType.Location = new System.Drawing.Point(12, 15);
            this.lblTaskType.Text = "Task Type";
            //
            // cbxTaskType
            //
            this.cbxTaskType.Name = "cbxTaskType";
            this.cbxTaskType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTaskType.Location = new System.Drawing.Point(110, 12);
            this.cbxTaskType.Size = new System.Drawing.Size(150, 21);
            this.cbxTaskType.TabIndex = 10;
            //
            // lblDescription
            //
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(12, 42);
            this.lblDescription.Text = "Description";
            //
            // tbxDescription
            //
            this.tbxDescription.Name = "tbxDescription";
            this.tbxDescription.Location = new System.Drawing.Point(110, 39);
            this.tbxDescription.Size = new System.Drawing.Size(340, 20);
            this.tbxDescription.TabIndex = 20;
            this.tbxDescription.MaxLength = 200;
            //
            // lblEstimatedHours
            //
            this.lblEstimatedHours.Name = "lblEstimatedHours";
            this.lblEstimatedHours.AutoSize = true;
            this.lblEstimatedHours.Location = new System.Drawing.Point(12, 69);
            this.lblEstimatedHours.Text = "Estimated Hours";
            //
            // tbxEstimatedHours
            //
            this.tbxEstimatedHours.Name = "tbxEstimatedHours";
            this.tbxEstimatedHours.Location = new System.Drawing.Point(110, 66);
            this.tbxEstimatedHours.Size = new System.Drawing.Size(80, 20);
            this.tbxEstimatedHours.TabIndex = 30;
            //
            // pnlContent
            //
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Location = new System.Drawing.Point(12, 95);
            this.pnlContent.Size = new System.Drawing.Size(502, 130);
            this.pnlContent.TabIndex = 40;
            //
            // lblActualHours
            //
            this.lblActualHours.Name = "lblActualHours";
            this.lblActualHours.AutoSize = true;
            this.lblActualHours.Location = new System.Drawing.Point(12, 238);
            this.lblActualHours.Text = "Actual Hours";
            //
            // tbxActualHours
            //
            this.tbxActualHours.Name = "tbxActualHours";
            this.tbxActualHours.Location = new System.Drawing.Point(110, 235);
            this.tbxActualHours.Size = new System.Drawing.Size(80, 20);
            this.tbxActualHours.TabIndex = 50;
            //
            // lblNotes
            //
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.AutoSize = true;
            this.lblNotes.Location = new System.Drawing.Point(12, 265);
            this.lblNotes.Text = "Notes";
            //
            // tbxNotes
            //
            this.tbxNotes.Name = "tbxNotes";
            this.tbxNotes.Location = new System.Drawing.Point(110, 262);
            this.tbxNotes.Size = new System.Drawing.Size(340, 20);
            this.tbxNotes.TabIndex = 60;
            this.tbxNotes.MaxLength = 500;
            //
            // btnOk
            //
            this.btnOk.Name = "btnOk";
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(294, 300);
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 70;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            //
            // btnCancel
            //
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(375, 300);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 80;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            //
            // errorProvider
            //
            this.errorProvider.ContainerControl = this;
            //
            // TaskDialog
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tbxNotes);
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.tbxActualHours);
            this.Controls.Add(this.lblActualHours);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.tbxEstimatedHours);
            this.Controls.Add(this.lblEstimatedHours);
            this.Controls.Add(this.tbxDescription);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.cbxTaskType);
            this.Controls.Add(this.lblTaskType);
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(526, 335);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "TaskDialog";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblTaskType;
        private System.Windows.Forms.ComboBox cbxTaskType;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox tbxDescription;
        private System.Windows.Forms.Label lblEstimatedHours;
        private System.Windows.Forms.TextBox tbxEstimatedHours;
        private System.Windows.Forms.Panel pnlContent;
        private System.Windows.Forms.Label lblActualHours;
        private System.Windows.Forms.TextBox tbxActualHours;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.TextBox tbxNotes;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ErrorProvider errorProvider;
    }
}
