/*
 * Shows, in a grid that fills the window, the inventory transactions that
 * InventoryTransactionView.GetBy returns for one key, loaded once in the constructor. itemType
 * only sets the title text and plays no part in the query.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.Tools.ToolBrowser
{
    /// <summary>
    /// The inventory transactions of one inventory key (tool, quantity tool or material), newest as the data layer gives them.
    /// </summary>
    public class ctrTransactionHistory : Form
    {
        private UltraGrid grdHistory;

        public ctrTransactionHistory(InventoryKey key, ItemType itemType)
        {
            InitializeComponent();
            Text = "Transaction History (" + itemType + ")";
            grdHistory.DataSource = new InventoryTransactionView().GetBy(key);
        }

        private void InitializeComponent()
        {
            this.grdHistory = new UltraGrid();
            this.SuspendLayout();
            this.grdHistory.Dock = DockStyle.Fill;
            this.grdHistory.Name = "grdHistory";
            this.Controls.Add(this.grdHistory);
            this.ClientSize = new Size(800, 400);
            this.Name = "ctrTransactionHistory";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
