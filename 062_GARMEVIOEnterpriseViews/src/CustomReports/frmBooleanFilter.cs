/*
 * The selection is read from and written to the True radio button alone; Enter and Escape act as
 * OK and Cancel, and each closes the dialog with its DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Models.CustomReports;

namespace GARMEVIO.Enterprise.Views.CustomReports
{
    /// <summary>
    /// Dialog that picks true or false for a column filter. The operator is always Equals, the
    /// value type always Constant and the filter type Bool. Their setters ignore input.
    /// </summary>
    public class frmBooleanFilter : Form, IFilterValuesProvider
    {
        private Label lblIs;
        private RadioButton btnTrue;
        private RadioButton btnFalse;
        private Button btnOk;
        private Button btnCancel;
        private IContainer components = null;

        public frmBooleanFilter(string columnName)
        {
            InitializeComponent();
            this.CenterToParent();

            this.Text = $"Filter by {columnName}";
        }

        /// <summary>
        /// Reads only the True radio, so with neither radio checked the value is false.
        /// </summary>
        public bool Value => this.btnTrue.Checked == true;
        public string FilterLabel => null;
        public Operator Operator { get => GARMEVIO.Enterprise.Models.CustomReports.Operator.Equals; set { } }
        public string FilterValue
        {
            // Yields "True" or "False", the text that Boolean.Parse in the setter reads back.
            get => this.btnTrue.Checked.ToString();
            // Boolean.Parse ignores case and throws on null or any other text; setting "False"
            // only unchecks True and does not check the False radio.
            set { this.btnTrue.Checked = Boolean.Parse(value); }
        }
        public FilterType FilterType => FilterType.Bool;
        public FilterValueType FilterValueType { get => FilterValueType.Constant; set { } }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblIs = new Label();
            this.btnTrue = new RadioButton();
            this.btnFalse = new RadioButton();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblIs
            // 
            this.lblIs.AutoSize = true;
            this.lblIs.Location = new Point(16, 19);
            this.lblIs.Name = "lblIs";
            this.lblIs.Size = new Size(14, 13);
            this.lblIs.TabIndex = 1;
            this.lblIs.Text = "is";
            // 
            // btnTrue
            // 
            this.btnTrue.AutoSize = true;
            this.btnTrue.Location = new Point(44, 17);
            this.btnTrue.Name = "btnTrue";
            this.btnTrue.Size = new Size(47, 17);
            this.btnTrue.TabIndex = 2;
            this.btnTrue.TabStop = true;
            this.btnTrue.Text = "True";
            this.btnTrue.UseVisualStyleBackColor = true;
            // 
            // btnFalse
            // 
            this.btnFalse.AutoSize = true;
            this.btnFalse.Location = new Point(102, 17);
            this.btnFalse.Name = "btnFalse";
            this.btnFalse.Size = new Size(50, 17);
            this.btnFalse.TabIndex = 3;
            this.btnFalse.TabStop = true;
            this.btnFalse.Text = "False";
            this.btnFalse.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(33, 65);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(114, 65);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmBooleanFilter
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(201, 100);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnFalse);
            this.Controls.Add(this.btnTrue);
            this.Controls.Add(this.lblIs);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBooleanFilter";
            this.Text = "Edit Filter";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
