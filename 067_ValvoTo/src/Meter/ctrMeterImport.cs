/*
 * Imports meter readings in two steps. Browse picks a file and runs ValidateFile, which calls
 * MeterValidate, turns result.Data into MeterImportRows via JSON and lists each row with its
 * joined messages. Only when IsInvalid is false does it keep that JSON and enable Import. Import
 * sends the kept JSON to MeterImport and closes the form with OK on success. Each validation first
 * clears the kept data, the grid and the button, so Import only ever sends rows from the latest
 * clean validation.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using GARMEVIO.Enterprise.Business.Meter;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Share.Dtos;

namespace GARMEVIO.Enterprise.Views.Meter
{
    /// <summary>
    /// Imports meter readings from a CSV file: the file is validated by the service first, its rows
    /// are shown with their validation messages, and only a file without messages can be imported.
    /// </summary>
    public class ctrMeterImport : Form
    {
        private readonly MeterTasks _meterTasks = new MeterTasks();
        private readonly TextBox txtFile;
        private readonly Button btnBrowse;
        private readonly Button btnImport;
        private readonly Button btnClose;
        private readonly DataGridView gridRows;
        private readonly Label lblStatus;

        /// <summary>
        /// The rows as the validation returned them; null until a file validates without messages.
        /// </summary>
        private string _validatedData;

        public ctrMeterImport()
        {
            Text = "Import Meter";
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(760, 420);

            // Read-only, so the path can only come from the dialog and always names the file last
            // validated.
            txtFile = new TextBox { Location = new Point(12, 12), Width = 640, ReadOnly = true, Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            btnBrowse = new Button { Text = "Browse...", Location = new Point(662, 10), Width = 86, Anchor = AnchorStyles.Top | AnchorStyles.Right };
            gridRows = new DataGridView
            {
                Location = new Point(12, 42), Size = new Size(736, 320), ReadOnly = true,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
            };
            lblStatus = new Label { Location = new Point(12, 370), Size = new Size(550, 40), Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            btnImport = new Button { Text = "Import", Location = new Point(572, 384), Width = 86, Enabled = false, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            // With DialogResult Cancel and CancelButton set, Close or Escape ends a modal showing
            // with Cancel and needs no handler.
            btnClose = new Button { Text = "Close", Location = new Point(662, 384), Width = 86, DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            Controls.AddRange(new Control[] { txtFile, btnBrowse, gridRows, lblStatus, btnImport, btnClose });
            CancelButton = btnClose;

            btnBrowse.Click += btnBrowse_Click;
            btnImport.Click += btnImport_Click;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*" })
            {
                // A cancelled dialog returns here, leaving the previous file, grid and importable
                // data untouched.
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                txtFile.Text = dialog.FileName;
            }
            ValidateFile(txtFile.Text);
        }

        private void ValidateFile(string fileName)
        {
            // Reset before the call, so a failed or invalid validation leaves nothing from an
            // earlier file to import.
            _validatedData = null;
            btnImport.Enabled = false;
            gridRows.DataSource = null;

            Cursor.Current = Cursors.WaitCursor;
            TaskResult result = _meterTasks.MeterValidate(fileName);
            Cursor.Current = Cursors.Default;

            if (result.StatusCode != TaskStatusCode.Ok)
            {
                // On failure the grid stays empty and only the service's Response text is shown.
                lblStatus.Text = result.Response;
                return;
            }

            // Serializing Data and reading it back gives typed rows whatever object Data holds;
            // this same string is what btnImport_Click later sends.
            var data = JsonConvert.SerializeObject(result.Data);
            var rows = JsonConvert.DeserializeObject<MeterImportRows>(data);
            // The grid takes its column names from the anonymous properties; two messages "A" and
            // "B" show as "A; B". ToList gives the grid a list it can bind to.
            gridRows.DataSource = rows.Select(r => new
            {
                r.ItemNumber,
                r.Model,
                r.Description,
                r.CurrentMeterLevel,
                r.MeterLevel,
                Messages = string.Join("; ", r.ValidationMessages)
            }).ToList();

            // Invalid rows stay in the grid so the user can see their messages, but no data is
            // kept.
            if (rows.IsInvalid())
            {
                lblStatus.Text = "Correct the rows with messages and choose the file again.";
                return;
            }

            _validatedData = data;
            lblStatus.Text = rows.Count + " meter readings are ready to import.";
            // A file that validates with zero rows keeps Import disabled.
            btnImport.Enabled = rows.Count > 0;
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Import is enabled only together with setting _validatedData, and ValidateFile clears
            // both at once, so this is the data of the rows on screen.
            TaskResult result = _meterTasks.MeterImport(_validatedData);
            Cursor.Current = Cursors.Default;

            if (result.StatusCode != TaskStatusCode.Ok)
            {
                // The form stays open with Import still enabled, so the same data can be sent
                // again.
                lblStatus.Text = result.Response;
                return;
            }

            MessageBox.Show(this, "The meter readings were imported.", "Import Meter", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Setting OK tells a ShowDialog caller that the readings were stored.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
