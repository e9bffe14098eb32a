/*
 * Prints a set of tickets either as count tickets or as a count sheet, whose options panel is
 * enabled only while that choice is checked. Print picks the printer from the radio buttons, runs
 * it under a wait cursor and then closes the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.Reporting.ReportOptions;

namespace GARMEVIO.Enterprise.Views.CountInventory
{
    /// <summary>
    /// Prints the given count tickets, either as count tickets or as a count sheet with the
    /// sheet's options.
    /// </summary>
    public partial class TicketPrintDialog : Form
    {
        private readonly IList<Guid> _ticketIds;
        /// <summary>
        /// Created once and kept in the panel, so options already chosen survive switching between
        /// the two choices.
        /// </summary>
        private readonly ReportOptionsCountSheet _sheetOptions = new ReportOptionsCountSheet();

        public TicketPrintDialog(IList<Guid> ticketIds)
        {
            InitializeComponent();
            _ticketIds = ticketIds;
            _sheetOptions.Dock = DockStyle.Fill;
            pnlOptions.Controls.Add(_sheetOptions);
            pnlOptions.Enabled = rbnCountSheet.Checked;
        }

        private void rbnCountSheet_CheckedChanged(object sender, EventArgs e)
        {
            pnlOptions.Enabled = rbnCountSheet.Checked;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            using (new WaitCursorChanger(this))
            {
                if (rbnCountSheet.Checked)
                    new CountSheetPrinter().Print(_ticketIds, _sheetOptions);
                else
                    new CountTicketPrinter().Print(_ticketIds);
            }
            // Reached only if printing returns without an exception; setting DialogResult closes
            // the modal dialog.
            DialogResult = DialogResult.OK;
        }
    }
}
