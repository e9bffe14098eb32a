/*
 * Base dialog for filtering a report column by one operator and one typed value. Subclasses pass
 * the operators to offer and supply Validate and FilterType. The base fills the operator combo and
 * exposes the choice through IFilterValuesProvider. It closes with OK only once Validate accepts
 * the trimmed value, while Cancel closes through its button's DialogResult without any check.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Models.CustomReports;
using GARMEVIO.Enterprise.Share;

namespace GARMEVIO.Enterprise.Views.CustomReports
{
    /// <summary>
    /// Dialog that picks an operator and types a value for a column filter. The derived dialogs
    /// choose the operators offered and which values are accepted.
    /// </summary>
    public abstract class frmValueFilter : Form, IFilterValuesProvider
    {
        private readonly List<Operator> _operators;
        private ComboBox cbxOperator;
        private TextBox tbxValue;
        private Button btnOk;
        private Button btnCancel;

        protected frmValueFilter(string columnName, List<Operator> operators)
        {
            InitializeComponent();
            CenterToParent();

            Text = $"Filter by {columnName}";
            // Combo index i always means _operators[i].
            _operators = operators;
            // Items are added in list order, and index 0 is then selected, so the list needs at
            // least one operator.
            _operators.ForEach(o => cbxOperator.Items.Add(EnumUtil.GetDescription(o)));
            cbxOperator.SelectedIndex = 0;
        }

        /// <summary>
        /// No label is produced; the operator and value alone describe the condition.
        /// </summary>
        public string FilterLabel => null;

        public Operator Operator
        {
            get => _operators[cbxOperator.SelectedIndex];
            // An operator missing from the list makes IndexOf return -1, which falls back to index
            // 0, the first operator offered.
            set => cbxOperator.SelectedIndex = Math.Max(0, _operators.IndexOf(value));
        }

        public string FilterValue
        {
            get => tbxValue.Text.Trim();
            set => tbxValue.Text = value;
        }

        public abstract FilterType FilterType { get; }

        /// <summary>
        /// Always Constant; the setter ignores what it is given.
        /// </summary>
        public FilterValueType FilterValueType { get => FilterValueType.Constant; set { } }

        /// <summary>
        /// Null when the value may be used, otherwise the message shown to the user.
        /// </summary>
        protected abstract string Validate(string value);

        /// <summary>
        /// btnOk has no DialogResult, unlike Cancel, so this handler alone decides whether the
        /// dialog closes.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            string message = Validate(FilterValue);
            if (message != null)
            {
                MessageBox.Show(this, message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.cbxOperator = new ComboBox();
            this.tbxValue = new TextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // cbxOperator
            // 
            this.cbxOperator.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxOperator.Location = new Point(12, 14);
            this.cbxOperator.Name = "cbxOperator";
            this.cbxOperator.Size = new Size(120, 21);
            this.cbxOperator.TabIndex = 0;
            // 
            // tbxValue
            // 
            this.tbxValue.Location = new Point(140, 14);
            this.tbxValue.Name = "tbxValue";
            this.tbxValue.Size = new Size(220, 20);
            this.tbxValue.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(204, 50);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(285, 50);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmValueFilter
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(372, 85);
            this.ControlBox = false;
            this.Controls.Add(this.cbxOperator);
            this.Controls.Add(this.tbxValue);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmValueFilter";
            this.Text = "Edit Filter";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
