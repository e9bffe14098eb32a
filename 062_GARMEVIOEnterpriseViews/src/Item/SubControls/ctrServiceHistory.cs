/*
 * Shows the non-open work orders of the owner's item in a grid. LoadData refills one
 * WorkOrdersView table by item id and binds a filtered DataView over it. ClearData empties that
 * same table, and a double-click hands the selected row's workOrderId to the owner's work item.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Business.Service;

namespace GARMEVIO.Enterprise.Views.Item.SubControls
{
    /// <summary>
    /// The work orders of the owner's item that are no longer open (its service history), the
    /// counterpart of ctrOpenWorkOrders; double-clicking one opens it.
    /// </summary>
    public class ctrServiceHistory : DetailSubControl, IDetailSubControl
    {
        private readonly WorkOrdersView _workOrders = new WorkOrdersView();
        private UltraGrid grdHistory;

        public ctrServiceHistory(IItemDetail owner) : base(owner)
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
            // The table is reused across loads, so it is emptied first; otherwise rows of a
            // previously shown item would remain. With no item row, the method returns right after
            // this clear.
            _workOrders.DataTable.Clear();
            if (Owner.ItemRow == null)
            {
                return;
            }
            _workOrders.FillByItemId(Owner.ItemRow.ItemId, false, "Charges");
            grdHistory.DataSource = new DataView(_workOrders.DataTable) { RowFilter = "state <> 'Open'" };
        }

        protected override void ClearData()
        {
            _workOrders.DataTable.Clear();
        }

        protected override void SaveData()
        {
        }

        private void OpenWorkOrder()
        {
            // Nothing happens when no row is active or the owner has no work item.
            var view = grdHistory.ActiveRow?.ListObject as DataRowView;
            if (view == null || Owner.WorkItem == null)
            {
                return;
            }
            Owner.WorkItem.ViewWorkOrder((Guid)view.Row["workOrderId"]);
        }

        private void InitializeComponent()
        {
            this.grdHistory = new UltraGrid();
            this.SuspendLayout();
            this.grdHistory.Dock = DockStyle.Fill;
            this.grdHistory.Name = "grdHistory";
            this.grdHistory.DoubleClickRow += (s, e) => OpenWorkOrder();
            this.Controls.Add(this.grdHistory);
            this.Name = "ctrServiceHistory";
            this.Size = new Size(600, 300);
            this.ResumeLayout(false);
        }
    }
}
