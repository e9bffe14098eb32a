/*
 * Modal dialog that edits two meter-reading settings: whether a reading is required on transfer,
 * and an optional interval in days. The interval check box gates the text box, and unchecking it
 * empties the text, which MeterInterval then reports as null. OK closes the dialog only when the
 * text is empty or parses as an int.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GARMEVIO.Enterprise.Views.Item.SubControls
{
    public class MeterIntervalDialog : Form
    {
        private Button btnOK;
        private Button btnCancel;
        private TextBox tbxMeterInterval;
        private Label label2;
        private CheckBox cxbRequiredOnTransfer;
        private CheckBox cxbDays;
        private IContainer components = null;

        public bool MeterRequiredOnTransfer
        {
            get
            {
                return cxbRequiredOnTransfer.Checked;
            }
            set
            {
                cxbRequiredOnTransfer.Checked = value;
            }
        }

        public int? MeterInterval
        {
            get
            {
                // Empty text yields null, and any other text goes to int.Parse, which throws if it
                // is not an int. Read this only after OK has validated the text.
                return !string.IsNullOrEmpty(tbxMeterInterval.Text) ? int.Parse(tbxMeterInterval.Text) : (int?)null;
            }
            set
            {
                // For example, 30 checks the box and shows "30", while null unchecks the box and
                // leaves the text box empty and disabled.
                cxbDays.Checked = value.HasValue;
                tbxMeterInterval.Text = value.HasValue ? value.ToString() : "";
                tbxMeterInterval.Enabled = value.HasValue;
            }
        }

        /// <summary>
        /// Chains to the parameterless constructor so the controls exist before the properties
        /// write to them.
        /// </summary>
        public MeterIntervalDialog(bool meterRequiredOnTransfer, int? initialMeterInterval) : this()
        {
            MeterInterval = initialMeterInterval;
            MeterRequiredOnTransfer = meterRequiredOnTransfer;
        }

        public MeterIntervalDialog()
        {
            InitializeComponent();

            btnOK.Click += (s, e) =>
            {
                int days;
                // Empty text is accepted as no interval, and the parsed days value is discarded.
                // For example, "7" closes with OK, while "7.5" or "abc" shows a warning and
                // reselects the text.
                if (string.IsNullOrEmpty(tbxMeterInterval.Text) || int.TryParse(tbxMeterInterval.Text, out days))
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show(this, "Enter a whole number of days.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbxMeterInterval.Focus();
                    tbxMeterInterval.SelectAll();
                }
            };
            btnCancel.Click += (s, e) => this.DialogResult = DialogResult.Cancel;
        }

        private void cxbDays_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking also empties the text, so the MeterInterval getter returns null instead
            // of a leftover number.
            tbxMeterInterval.Enabled = cxbDays.Checked;
            if (!cxbDays.Checked)
            {
                tbxMeterInterval.Text =null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Because OK is the AcceptButton, Enter runs the same validation as clicking it, and
        /// because Cancel is the CancelButton, Esc closes the dialog with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.tbxMeterInterval = new TextBox();
            this.label2 = new Label();
            this.cxbRequiredOnTransfer = new CheckBox();
            this.cxbDays = new CheckBox();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Location = new Point(142, 104);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(223, 104);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // tbxMeterInterval
            // 
            this.tbxMeterInterval.Location = new Point(198, 21);
            this.tbxMeterInterval.Name = "tbxMeterInterval";
            this.tbxMeterInterval.Size = new Size(50, 20);
            this.tbxMeterInterval.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(254, 24);
            this.label2.Name = "label2";
            this.label2.Size = new Size(29, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "days";
            // 
            // cxbRequiredOnTransfer
            // 
            this.cxbRequiredOnTransfer.AutoSize = true;
            this.cxbRequiredOnTransfer.Location = new Point(38, 60);
            this.cxbRequiredOnTransfer.Name = "cxbRequiredOnTransfer";
            this.cxbRequiredOnTransfer.Size = new Size(200, 17);
            this.cxbRequiredOnTransfer.TabIndex = 3;
            this.cxbRequiredOnTransfer.Text = "Meter reading required on transfer     ";
            this.cxbRequiredOnTransfer.UseVisualStyleBackColor = true;
            // 
            // cxbDays
            // 
            this.cxbDays.AutoSize = true;
            this.cxbDays.Location = new Point(38, 23);
            this.cxbDays.Name = "cxbDays";
            this.cxbDays.Size = new Size(159, 17);
            this.cxbDays.TabIndex = 4;
            this.cxbDays.Text = "Require meter reading every";
            this.cxbDays.UseVisualStyleBackColor = true;
            this.cxbDays.CheckedChanged += new EventHandler(this.cxbDays_CheckedChanged);
            // 
            // MeterIntervalDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(310, 139);
            this.Controls.Add(this.cxbDays);
            this.Controls.Add(this.cxbRequiredOnTransfer);
            this.Controls.Add(this.tbxMeterInterval);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MeterIntervalDialog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Meter Requirement Settings";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
