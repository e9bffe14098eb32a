/*
 * A form centred on its parent, with one grid docked to fill it and bound directly to the caller's
 * transaction list; nothing is loaded or filtered here.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Models.Common;

namespace GARMEVIO.Enterprise.Views.Meter
{
    /// <summary>
    /// The meter readings recorded for an item, as the caller hands them over.
    /// </summary>
    public class ctrMeterHistory : Form
    {
        private UltraGrid grdHistory;

        public ctrMeterHistory(List<MeterTransaction> transactions)
        {
            InitializeComponent();
            Text = "Meter History";
            grdHistory.DataSource = transactions;
        }

        private void InitializeComponent()
        {
            this.grdHistory = new UltraGrid();
            this.SuspendLayout();
            this.grdHistory.Dock = DockStyle.Fill;
            this.grdHistory.Name = "grdHistory";
            this.Controls.Add(this.grdHistory);
            this.ClientSize = new Size(800, 400);
            this.Name = "ctrMeterHistory";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
