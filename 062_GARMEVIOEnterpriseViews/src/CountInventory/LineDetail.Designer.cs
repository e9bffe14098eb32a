namespace GARMEVIO.Enterprise.Views.CountInventory
{
    partial class LineDetail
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
            this.lblItem = new System.Windows.Forms.Label();
            this.lblExpected = new System.Windows.Forms.Label();
            this.tbxExpected = new System.Windows.Forms.TextBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.nudCount = new System.Windows.Forms.NumericUpDown();
            this.lblNote = new System.Windows.Forms.Label();
            this.tbxNote = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nudCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            //
            // lblItem
            //
            this.lblItem.Name = "lblItem";
            this.lblItem.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblItem.Location = new System.Drawing.Point(12, 9);
            this.lblItem.Size = new System.Drawing.Size(340, 20);
            //
            // lblExpected
            //
            this.lblExpected.Name = "lblExpected";
            this.lblExpected.AutoSize = true;
            this.lblExpected.Location = new System.Drawing.Point(12, 43);
            this.lblExpected.Text = "Expected";
            //
            // tbxExpected
            //
            this.tbxExpected.Name = "tbxExpected";
            this.tbxExpected.Location = new System.Drawing.Point(110, 40);
            this.tbxExpected.Size = new System.Drawing.Size(80, 20);
            this.tbxExpected.TabIndex = 10;
            this.tbxExpected.ReadOnly = true;
            this.tbxExpected.TabStop = false;
            //
            // lblCount
            //
            this.lblCount.Name = "lblCount";
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(12, 70);
            this.lblCount.Text = "Count";
            //
            // nudCount
            //
            this.nudCount.Name = "nudCount";
            this.nudCount.Location = new System.Drawing.Point(110, 67);
            this.nudCount.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.nudCount.Size = new System.Drawing.Size(80, 20);
            this.nudCount.TabIndex = 20;
            //
            // lblNote
            //
            this.lblNote.Name = "lblNote";
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(12, 97);
            this.lblNote.Text = "Note";
            //
            // tbxNote
            //
            this.tbxNote.Name = "tbxNote";
            this.tbxNote.Location = new System.Drawing.Point(110, 94);
            this.tbxNote.Size = new System.Drawing.Size(240, 20);
            this.tbxNote.TabIndex = 30;
            this.tbxNote.MaxLength = 500;
            //
            // btnOk
            //
            this.btnOk.Name = "btnOk";
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(194, 130);
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 40;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            //
            // btnCancel
            //
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(275, 130);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 50;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            //
            // errorProvider
            //
            this.errorProvider.ContainerControl = this;
            //
            // LineDetail
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tbxNote);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.nudCount);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.tbxExpected);
            this.Controls.Add(this.lblExpected);
            this.Controls.Add(this.lblItem);
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(364, 165);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Count";
            this.Name = "LineDetail";
            ((System.ComponentModel.ISupportInitialize)(this.nudCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblItem;
        private System.Windows.Forms.Label lblExpected;
        private System.Windows.Forms.TextBox tbxExpected;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.NumericUpDown nudCount;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.TextBox tbxNote;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ErrorProvider errorProvider;
    }
}
