/*
 * Small modal dialog with two radio buttons and OK/Cancel; the caller shows it and reads
 * OrderValue after OK. Ascending is checked at the start, so OrderValue is "asc" unless the user
 * switches to Descending.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GARMEVIO.Enterprise.Views.CustomReports
{
    /// <summary>
    /// Chooses the sort direction of a report column. OrderValue is "asc" or "desc", the form an
    /// OrderByColumn keeps.
    /// </summary>
    public class frmChooseOrder : Form
    {
        private RadioButton rbAscending;
        private RadioButton rbDescending;
        private Button btnOk;
        private Button btnCancel;

        public frmChooseOrder(string columnName)
        {
            InitializeComponent();
            CenterToParent();
            Text = $"Sort by {columnName}";
        }

        public string OrderValue => rbAscending.Checked ? "asc" : "desc";

        private void InitializeComponent()
        {
            this.rbAscending = new RadioButton();
            this.rbDescending = new RadioButton();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // rbAscending
            // 
            this.rbAscending.AutoSize = true;
            this.rbAscending.Checked = true;
            this.rbAscending.Location = new Point(16, 17);
            this.rbAscending.Name = "rbAscending";
            this.rbAscending.TabIndex = 0;
            this.rbAscending.TabStop = true;
            this.rbAscending.Text = "Ascending";
            // 
            // rbDescending
            // 
            this.rbDescending.AutoSize = true;
            this.rbDescending.Location = new Point(110, 17);
            this.rbDescending.Name = "rbDescending";
            this.rbDescending.TabIndex = 1;
            this.rbDescending.Text = "Descending";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(48, 55);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(129, 55);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmChooseOrder
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(216, 90);
            this.ControlBox = false;
            this.Controls.Add(this.rbAscending);
            this.Controls.Add(this.rbDescending);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChooseOrder";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
