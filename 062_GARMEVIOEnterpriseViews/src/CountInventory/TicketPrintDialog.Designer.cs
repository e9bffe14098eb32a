namespace GARMEVIO.Enterprise.Views.CountInventory
{
    partial class TicketPrintDialog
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
            this.rbnCountTicket = new System.Windows.Forms.RadioButton();
            this.rbnCountSheet = new System.Windows.Forms.RadioButton();
            this.pnlOptions = new System.Windows.Forms.Panel();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // rbnCountTicket
            //
            this.rbnCountTicket.Name = "rbnCountTicket";
            this.rbnCountTicket.AutoSize = true;
            this.rbnCountTicket.Checked = true;
            this.rbnCountTicket.Location = new System.Drawing.Point(12, 12);
            this.rbnCountTicket.TabIndex = 10;
            this.rbnCountTicket.TabStop = true;
            this.rbnCountTicket.Text = "Count Ticket";
            //
            // rbnCountSheet
            //
            this.rbnCountSheet.Name = "rbnCountSheet";
            this.rbnCountSheet.AutoSize = true;
            this.rbnCountSheet.Location = new System.Drawing.Point(130, 12);
            this.rbnCountSheet.TabIndex = 20;
            this.rbnCountSheet.Text = "Count Sheet";
            this.rbnCountSheet.CheckedChanged += new System.EventHandler(this.rbnCountSheet_CheckedChanged);
            //
            // pnlOptions
            //
            this.pnlOptions.Name = "pnlOptions";
            this.pnlOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlOptions.Location = new System.Drawing.Point(12, 40);
            this.pnlOptions.Size = new System.Drawing.Size(440, 220);
            this.pnlOptions.TabIndex = 30;
            //
            // btnPrint
            //
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(296, 270);
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 40;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            //
            // btnCancel
            //
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(377, 270);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 50;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            //
            // TicketPrintDialog
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.pnlOptions);
            this.Controls.Add(this.rbnCountSheet);
            this.Controls.Add(this.rbnCountTicket);
            this.AcceptButton = this.btnPrint;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(464, 305);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Print Count Tickets";
            this.Name = "TicketPrintDialog";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.RadioButton rbnCountTicket;
        private System.Windows.Forms.RadioButton rbnCountSheet;
        private System.Windows.Forms.Panel pnlOptions;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnCancel;
    }
}
