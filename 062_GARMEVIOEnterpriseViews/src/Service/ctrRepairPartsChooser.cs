using System;
using System.Collections.Generic;
using System.Data;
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
            partsGrid.DataSource = parts.MyDSView.Tables.Count > 0 ? parts.MyDSView.Tables[0] : null;
            if (partsGrid.DataSource == null)
                return;

            var columns = partsGrid.DisplayLayout.Bands[0].Columns;
            foreach (var key in new[] { "recordId", "masterId", "relatedMasterId", "relationshipTypeId" })
            {
                if (columns.Exists(key)) columns[key].Hidden = true;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            var masterIds = new List<Guid>();
            foreach (UltraGridRow row in partsGrid.Selected.Rows)
            {
                masterIds.Add(new Guid(((DataRowView)row.ListObject)["relatedMasterId"].ToString()));
            }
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
