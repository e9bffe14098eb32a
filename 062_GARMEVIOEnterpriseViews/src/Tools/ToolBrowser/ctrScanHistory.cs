/*
 * Shows one item's tracking history in a grid that fills a centered 800x400 window, loaded once in
 * the constructor from the ITrackingAdapter resolved through Ioc. scansOnly chooses both the title
 * prefix and whether the adapter is asked for scans only.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Data.Interfaces;

namespace GARMEVIO.Enterprise.Views.Tools.ToolBrowser
{
    /// <summary>
    /// The tracking history of one item: only its scans, or (scansOnly false) its whole aging history.
    /// </summary>
    public class ctrScanHistory : Form
    {
        private UltraGrid grdHistory;

        public ctrScanHistory(Guid itemId, string description, bool scansOnly)
        {
            InitializeComponent();
            Text = (scansOnly ? "Scans - " : "Aging History - ") + description;
            grdHistory.DataSource = Ioc.Resolve<ITrackingAdapter>().GetItemScanHistory(itemId, scansOnly);
        }

        private void InitializeComponent()
        {
            this.grdHistory = new UltraGrid();
            this.SuspendLayout();
            this.grdHistory.Dock = DockStyle.Fill;
            this.grdHistory.Name = "grdHistory";
            this.Controls.Add(this.grdHistory);
            this.ClientSize = new Size(800, 400);
            this.Name = "ctrScanHistory";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
