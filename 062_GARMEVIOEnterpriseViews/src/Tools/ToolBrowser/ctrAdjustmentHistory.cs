/*
 * A form that shows, in one docked grid, the adjustments fetched at construction for an inventory
 * key; the title names the item type.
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
    /// The inventory adjustments recorded for one inventory key; adjustments are stored under the key's inventory id.
    /// </summary>
    public class ctrAdjustmentHistory : Form
    {
        private UltraGrid grdHistory;

        public ctrAdjustmentHistory(InventoryKey key, ItemType itemType)
        {
            InitializeComponent();
            Text = "Adjustment History (" + itemType + ")";
            // The lookup is made once here; the grid is not refreshed while the form stays open.
            grdHistory.DataSource = new InventoryAdjustmentView().GetBy(InventoryKeys.LazyLookupKey(key));
        }

        private void InitializeComponent()
        {
            this.grdHistory = new UltraGrid();
            this.SuspendLayout();
            this.grdHistory.Dock = DockStyle.Fill;
            this.grdHistory.Name = "grdHistory";
            this.Controls.Add(this.grdHistory);
            this.ClientSize = new Size(800, 400);
            this.Name = "ctrAdjustmentHistory";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
