/*
 * Shows the selected model rows in a grid. On Merge, the active row becomes the model that is
 * kept, and after a yes/no confirmation every other selected masterId is passed with it to
 * ModelMerge; the hosting form then closes with OK. Cancel, a missing choice or a No answer leave
 * the data untouched.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Business.Tools;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Tools.MasterBrowser
{
    /// <summary>
    /// Merges the selected unique tool models into the one the user picks; the others are merged
    /// into it.
    /// </summary>
    public class ctrMasterMerger : TWUserControl
    {
        private readonly dsMasterBrowserFill _selections;
        private Label label1;
        private UltraGrid grdModels;
        private Button btnMerge;
        private Button btnCancel;

        public ctrMasterMerger(dsMasterBrowserFill selections)
        {
            _selections = selections;
            InitializeComponent();
            // The grid is bound to the same table as _selections, so the active row is one of the
            // selected models.
            grdModels.DataSource = selections.MasterBrowserView;
        }

        private void Close(DialogResult result)
        {
            ((Form)Parent).DialogResult = result;
            ((Form)Parent).Close();
        }

        private void Merge()
        {
            var keep = (grdModels.ActiveRow?.ListObject as System.Data.DataRowView)?.Row as dsMasterBrowserFill.MasterBrowserViewRow;
            if (keep == null)
            {
                MessageBox.Show("Choose the model that remains.", "Merge Models", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Every selected id except the kept one: with three models selected, two are merged
            // and the question reads "Merge 2 model(s) into …".
            List<Guid> others = _selections.MasterBrowserView.Select(r => r.masterId).Where(id => id != keep.masterId).ToList();
            var question = "Merge " + others.Count + " model(s) into " + keep.masterNumber + " " + keep.model + "?";
            if (MessageBox.Show(question, "Merge Models", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }

            // The wait cursor covers the merge call, which runs on the UI thread.
            Cursor.Current = Cursors.WaitCursor;
            new ModelMerge().Merge(keep.masterId, others);
            Cursor.Current = Cursors.Default;
            Close(DialogResult.OK);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label { Location = new Point(8, 8), Size = new Size(580, 20), Text = "Choose the model that remains; the others are merged into it.", Name = "label1" };
            this.grdModels = new UltraGrid { Location = new Point(8, 32), Size = new Size(580, 240), Name = "grdModels" };
            this.btnMerge = new Button { Location = new Point(432, 280), Size = new Size(75, 23), Text = "Merge", Name = "btnMerge" };
            this.btnCancel = new Button { Location = new Point(513, 280), Size = new Size(75, 23), Text = "Cancel", Name = "btnCancel" };
            this.SuspendLayout();
            this.btnMerge.Click += (s, e) => Merge();
            this.btnCancel.Click += (s, e) => Close(DialogResult.Cancel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grdModels);
            this.Controls.Add(this.btnMerge);
            this.Controls.Add(this.btnCancel);
            this.Name = "ctrMasterMerger";
            this.Size = new Size(596, 310);
            this.ResumeLayout(false);
        }
    }
}
