/*
 * Lists the material models whose UPC matches the owner model's trimmed UPC. A DataView row filter
 * on masterId leaves the owner model itself out of the list. LoadData runs the key search,
 * ClearData empties the grid, and double-clicking a row opens that model through the owner's work
 * item. Nothing is validated or saved.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Business.Master;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.Item.SubControls
{
    /// <summary>
    /// Other material models with the same UPC as the owner's model; double-clicking one opens
    /// it. A model without a UPC has no equivalents.
    /// </summary>
    public class ctrMasterEquivalents : DetailSubControl, IDetailSubControl
    {
        private UltraGrid grdEquivalents;

        public ctrMasterEquivalents(IItemDetail owner) : base(owner)
        {
            InitializeComponent();
            IsVisible = true;
            Render();
        }

        public void Validate(Validator validator)
        {
        }

        protected override void LoadData()
        {
            var master = Owner.MasterRow;
            // A missing row, a null UPC or a blank UPC empties the grid instead of searching on an
            // empty key.
            if (master == null || master.IsNull("upc") || master["upc"].ToString().Trim().Length == 0)
            {
                grdEquivalents.DataSource = null;
                return;
            }

            var masters = new Masters();
            masters.GetMasterByKeyCriteria(AssetKind.Materials, null, null, null, master["upc"].ToString().Trim(), null);
            grdEquivalents.DataSource = new DataView(masters.DataTable) { RowFilter = "masterId <> '" + master.masterId + "'" };
        }

        protected override void ClearData()
        {
            grdEquivalents.DataSource = null;
        }

        protected override void SaveData()
        {
        }

        private void OpenEquivalent()
        {
            // The active row's list object is a DataRowView from the filtered view. When there is
            // no active row or no work item, the double-click does nothing.
            var view = grdEquivalents.ActiveRow?.ListObject as DataRowView;
            if (view == null || Owner.WorkItem == null)
            {
                return;
            }
            Owner.WorkItem.ShowMasterDetail((Guid)view.Row["masterId"], true);
        }

        private void InitializeComponent()
        {
            this.grdEquivalents = new UltraGrid();
            this.SuspendLayout();
            this.grdEquivalents.Dock = DockStyle.Fill;
            this.grdEquivalents.Name = "grdEquivalents";
            this.grdEquivalents.DoubleClickRow += (s, e) => OpenEquivalent();
            this.Controls.Add(this.grdEquivalents);
            this.Name = "ctrMasterEquivalents";
            this.Size = new Size(600, 300);
            this.ResumeLayout(false);
        }
    }
}
