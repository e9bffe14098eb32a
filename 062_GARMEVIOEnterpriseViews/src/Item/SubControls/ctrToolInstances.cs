/*
 * Lists the instances of the owner's master in a grid filled from ScanBoxView by masterId. A click
 * selects the whole row. A double-click turns the active typed row into an inventory key through
 * InventoryKeyFactory and asks the owner's work item to show that item's detail.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Views.Item.SubControls
{
    /// <summary>
    /// The tools or materials made from the owner's model; double-clicking one opens it.
    /// </summary>
    public class ctrToolInstances : DetailSubControl, IDetailSubControl
    {
        private UltraGrid grdInstances;

        public ctrToolInstances(IItemDetail owner) : base(owner)
        {
            InitializeComponent();
            IsVisible = true;
        }

        /// <summary>
        /// Whether the instances are shown as tools or as materials.
        /// </summary>
        public AssetKind DisplayAs { get; set; }

        public void Validate(Validator validator)
        {
        }

        protected override void LoadData()
        {
            if (Owner.MasterRow == null)
            {
                return;
            }
            var scanBoxView = new ScanBoxView();
            // A new ScanBoxView is built on every load; ClearData only detaches it from the grid.
            scanBoxView.ReturnScanBoxViewById(Owner.MasterRow.masterId, null, null);
            grdInstances.DataSource = scanBoxView.DataTable;
        }

        protected override void ClearData()
        {
            grdInstances.DataSource = null;
        }

        protected override void SaveData()
        {
        }

        private void OpenInstance()
        {
            // Rows without an item id are ignored. So is a double-click when no row is active or
            // the owner has no work item.
            var row = (grdInstances.ActiveRow?.ListObject as DataRowView)?.Row as dsScanBoxView.ScanBoxViewRow;
            if (row == null || row.IsitemIdNull() || Owner.WorkItem == null)
            {
                return;
            }
            Owner.WorkItem.ShowItemDetail(InventoryKeyFactory.Create(row), true);
        }

        private void InitializeComponent()
        {
            this.grdInstances = new UltraGrid();
            this.SuspendLayout();
            this.grdInstances.Dock = DockStyle.Fill;
            this.grdInstances.Name = "grdInstances";
            this.grdInstances.DoubleClickRow += (s, e) => OpenInstance();
            this.grdInstances.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.grdInstances.InitializeLayout += (s, e) => Share.ctrChooseItem.ShowColumns(e.Layout, new[] { "itemNumber=Number", "barCode=Bar Code", "assignedTo=Assigned To", "quantity=Qty", "statusCodeNumber=Status" });
            this.Controls.Add(this.grdInstances);
            this.Name = "ctrToolInstances";
            this.Size = new Size(600, 300);
            this.ResumeLayout(false);
        }
    }
}
