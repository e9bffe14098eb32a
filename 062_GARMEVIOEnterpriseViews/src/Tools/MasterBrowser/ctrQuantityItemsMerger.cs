/*
 * Binds the given merge items to a grid and names the model in the prompt. A double-click or OK
 * stores the active item in SelectedItem and closes the hosting form with OK, while Cancel closes
 * it with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Models;

namespace GARMEVIO.Enterprise.Views.Tools.MasterBrowser
{
    /// <summary>
    /// Lists the duplicate inventory records of a quantity tracked model so the user picks the
    /// one whose number and barcode remain after the merge.
    /// </summary>
    public class ctrQuantityItemsMerger : TWUserControl
    {
        private Label label1;
        private UltraGrid grdItems;
        private Button btnOk;
        private Button btnCancel;

        public ctrQuantityItemsMerger(dsMasterBrowserFill.MasterBrowserViewRow selection, List<QuantityMergeItem> mergeItems)
        {
            InitializeComponent();
            label1.Text = "Choose the record of " + selection.model + " that remains after the merge.";
            grdItems.DataSource = mergeItems;
        }

        /// <summary>
        /// Null unless a choice closed the dialog with OK, so callers should read it only after
        /// that result.
        /// </summary>
        public QuantityMergeItem SelectedItem { get; private set; }

        private void Close(DialogResult result)
        {
            ((Form)Parent).DialogResult = result;
            ((Form)Parent).Close();
        }

        private void Choose()
        {
            // Assigned before the null check, so a click with no active row leaves it null and
            // keeps the dialog open.
            SelectedItem = grdItems.ActiveRow?.ListObject as QuantityMergeItem;
            if (SelectedItem == null)
            {
                return;
            }
            Close(DialogResult.OK);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label { Location = new Point(8, 8), Size = new Size(580, 20), Name = "label1" };
            this.grdItems = new UltraGrid { Location = new Point(8, 32), Size = new Size(580, 240), Name = "grdItems" };
            this.btnOk = new Button { Location = new Point(432, 280), Size = new Size(75, 23), Text = "OK", Name = "btnOk" };
            this.btnCancel = new Button { Location = new Point(513, 280), Size = new Size(75, 23), Text = "Cancel", Name = "btnCancel" };
            this.SuspendLayout();
            this.grdItems.DoubleClickRow += (s, e) => Choose();
            this.btnOk.Click += (s, e) => Choose();
            this.btnCancel.Click += (s, e) => Close(DialogResult.Cancel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grdItems);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Name = "ctrQuantityItemsMerger";
            this.Size = new Size(596, 310);
            this.ResumeLayout(false);
        }
    }
}
