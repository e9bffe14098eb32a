/*
 * Lists the related parts of one master and returns the masters the user picks. Init fetches the
 * repair-parts view for the given master id, binds its first table to the grid, hides the id
 * columns and sets the header captions. It also stores the callback, so Init must run before Add
 * is clicked. Add reads relatedMasterId from each selected row and passes the ids to that
 * callback.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Business.Master;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Service
{
    /// <summary>
    /// Lists the repair parts defined for a model; Add hands the masters of the selected parts to
    /// the callback given to Init.
    /// </summary>
    public partial class ctrRepairPartsChooser : TWUserControl
    {
        private AddItems _callback;

        public ctrRepairPartsChooser()
        {
            InitializeComponent();
        }

        public void Init(Guid masterId, AddItems callback)
        {
            _callback = callback;
            var parts = new RepairParts();
            parts.GetView(masterId);
            // A view with no tables leaves the grid unbound, and the early return then skips the
            // column setup.
            partsGrid.DataSource = parts.MyDSView.Tables.Count > 0 ? parts.MyDSView.Tables[0] : null;
            if (partsGrid.DataSource == null)
                return;

            foreach (UltraGridColumn column in partsGrid.DisplayLayout.Bands[0].Columns)
            {
                // The |= keeps a column hidden if it was already hidden; it only adds the four id
                // columns to the hidden set.
                column.Hidden |= new[] { "recordId", "masterId", "relatedMasterId", "relationshipTypeId" }.Contains(column.Key);
                column.Header.Caption = ctrChooseItem.CaptionOf(column.Key);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            var masterIds = new List<Guid>();
            foreach (UltraGridRow row in partsGrid.Selected.Rows)
            {
                masterIds.Add(new Guid(((DataRowView)row.ListObject)["relatedMasterId"].ToString()));
            }
            // The callback runs only when at least one row is selected, but the dialog is
            // dismissed either way.
            if (masterIds.Count > 0)
                _callback(masterIds.ToArray());
            DismissDialog();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DismissDialog();
        }
    }
}
