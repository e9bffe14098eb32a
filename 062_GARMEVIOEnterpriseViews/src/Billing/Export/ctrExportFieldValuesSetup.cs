/*
 * Builds one labeled text box for each public instance field of ExportFieldValues at run time, so
 * a field added to that type appears here without changing the form. OK copies every box's text
 * into a new ExportFieldValues and closes the form. Cancel closes through the cancel button and
 * leaves Result null.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Models.Billing.Export;

namespace GARMEVIO.Enterprise.Views.Billing.Export
{
    /// <summary>
    /// Edits the fixed values an export layout writes: record header, references, end of record
    /// marker, and the cost type, transaction type and description of each billing group. OK hands
    /// back an edited copy in Result; the values passed in stay unchanged.
    /// </summary>
    public class ctrExportFieldValuesSetup : Form
    {
        /// <summary>
        /// Read once and shared; both the constructor and the OK handler walk this same array, so
        /// box i always belongs to field i. Every field is read and written as a string.
        /// </summary>
        private static readonly FieldInfo[] Fields = typeof(ExportFieldValues).GetFields(BindingFlags.Public | BindingFlags.Instance);
        private readonly TextBox[] _boxes = new TextBox[Fields.Length];
        private TableLayoutPanel tblFields;
        private Button btnOk;
        private Button btnCancel;

        public ctrExportFieldValuesSetup(ExportFieldValues values)
        {
            InitializeComponent();
            for (int i = 0; i < Fields.Length; i++)
            {
                // "FixedRateToolsCostTypeDesc" is shown as "Fixed Rate Tools Cost Type Desc".
                var label = new Label { Text = Regex.Replace(Fields[i].Name, "(?<=[a-z0-9])(?=[A-Z])", " ") + ":", AutoSize = true, Anchor = AnchorStyles.Left };
                // A null values object leaves every box empty.
                _boxes[i] = new TextBox { Text = values == null ? null : (string)Fields[i].GetValue(values), Width = 260 };
                tblFields.Controls.Add(label, 0, i);
                tblFields.Controls.Add(_boxes[i], 1, i);
            }
        }

        public ExportFieldValues Result { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            var result = new ExportFieldValues();
            for (int i = 0; i < Fields.Length; i++)
            {
                // Every field takes its box's text, so boxes the user did not touch carry their
                // loaded values into the result.
                Fields[i].SetValue(result, _boxes[i].Text);
            }
            Result = result;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.tblFields = new TableLayoutPanel();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // tblFields
            // 
            this.tblFields.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tblFields.AutoScroll = true;
            this.tblFields.ColumnCount = 2;
            this.tblFields.Location = new Point(12, 12);
            this.tblFields.Name = "tblFields";
            this.tblFields.Size = new Size(480, 440);
            this.tblFields.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Location = new Point(336, 462);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(417, 462);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // ctrExportFieldValuesSetup
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(504, 497);
            this.Controls.Add(this.tblFields);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Name = "ctrExportFieldValuesSetup";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Export Field Values";
            this.ResumeLayout(false);
        }
    }
}
