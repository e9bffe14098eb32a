/*
 * The six numeric editors are built from the parallel Columns and Captions arrays, loaded from the
 * header row in the constructor, and copied back to it on OK; Cancel closes without touching the
 * row. InitializeComponent must run before the load loop because it creates the editors that the
 * loop fills.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Billing.RateSheet
{
    /// <summary>
    /// Edits the hour rules of a rate sheet header: the hours in a day, week and month, and the
    /// hours at which a charge moves on to the daily, weekly and monthly rate. OK writes them
    /// into the header row, so the caller sees the change as pending header changes.
    /// </summary>
    public class ctrRateSheetRules : TWUserControl
    {
        /// <summary>
        /// Columns and Captions are index-aligned: editor i, its label and its row position all
        /// come from index i, so both arrays must keep the same length and order.
        /// </summary>
        private static readonly string[] Columns = { "hoursInDay", "hoursInWeek", "hoursInMonth", "migrateToDailyAt", "migrateToWeeklyAt", "migrateToMonthlyAt" };
        private static readonly string[] Captions = { "Hours in a Day:", "Hours in a Week:", "Hours in a Month:", "Daily Rate From (hours):", "Weekly Rate From (hours):", "Monthly Rate From (hours):" };
        private readonly dsRateSheets.RateSheetsRow _header;
        private readonly NumericUpDown[] _editors = new NumericUpDown[Columns.Length];
        private Button btnOk;
        private Button btnCancel;

        public ctrRateSheetRules(dsRateSheets.RateSheetsRow header)
        {
            _header = header;
            InitializeComponent();
            for (int i = 0; i < Columns.Length; i++)
            {
                // A null column loads as 0; NumericUpDown accepts only values from 0 to the 10000
                // maximum set below.
                _editors[i].Value = header.IsNull(Columns[i]) ? 0 : Convert.ToDecimal(header[Columns[i]]);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Columns.Length; i++)
            {
                // Only changed values are written, so an unchanged dialog leaves the header clean.
                int value = (int)_editors[i].Value;
                // A null column is always written, so a 0 shown for a null value is stored as a
                // real change.
                if (_header.IsNull(Columns[i]) || (int)_header[Columns[i]] != value)
                {
                    _header[Columns[i]] = value;
                }
            }
            DismissDialog();
        }

        private void InitializeComponent()
        {
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            for (int i = 0; i < Columns.Length; i++)
            {
                var label = new Label { AutoSize = true, Location = new Point(12, 15 + i * 27), Text = Captions[i] };
                _editors[i] = new NumericUpDown { Location = new Point(170, 12 + i * 27), Size = new Size(80, 20), Maximum = 10000, Name = "nud" + Columns[i], TabIndex = i };
                this.Controls.Add(label);
                this.Controls.Add(_editors[i]);
            }
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(94, 12 + Columns.Length * 27);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = Columns.Length;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(175, 12 + Columns.Length * 27);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = Columns.Length + 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += (s, e) => DismissDialog();
            // 
            // ctrRateSheetRules
            // 
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Name = "ctrRateSheetRules";
            this.Size = new Size(264, 50 + Columns.Length * 27);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
