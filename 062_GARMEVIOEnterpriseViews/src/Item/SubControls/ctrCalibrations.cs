/*
 * Detail sub-control that lists and edits the calibration specs of the owner's master row in a
 * grid bound to a CalibrationSpecs table. Loading, clearing and saving go through the
 * DetailSubControl overrides, and Validate checks each spec's limits. The Add and Delete buttons
 * change the table in place, and added or edited rows are written when SaveData calls Update. With
 * no master row the list is empty, and adding or saving does nothing.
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
    /// The calibration specs of the owner's model (description, unit, standard minimum and
    /// maximum), edited in the grid and saved with the owner.
    /// </summary>
    public class ctrCalibrations : DetailSubControl, IDetailSubControl
    {
        /// <summary>
        /// One table serves the control's whole lifetime; it is cleared and refilled rather than
        /// replaced.
        /// </summary>
        private readonly CalibrationSpecs _specs = new CalibrationSpecs();
        private UltraGrid grdSpecs;
        private Button btnAdd;
        private Button btnDelete;

        public ctrCalibrations(IItemDetail owner) : base(owner)
        {
            InitializeComponent();
            IsVisible = true;
            Render();
        }

        public void Validate(Validator validator)
        {
            // CurrentRows skips deleted rows. Each row with both limits set must have stdMin <=
            // stdMax, so 5 and 3 fails, and a row missing either limit is not checked.
            foreach (var row in _specs.DataTable.Select(null, null, DataViewRowState.CurrentRows))
            {
                if (!row.IsNull("stdMin") && !row.IsNull("stdMax"))
                {
                    validator.IsTrue(grdSpecs, Convert.ToDecimal(row["stdMin"]) <= Convert.ToDecimal(row["stdMax"]));
                }
            }
        }

        protected override void LoadData()
        {
            // Clearing first means a missing master row leaves an empty grid rather than the
            // previous item's specs.
            _specs.DataTable.Clear();
            if (Owner.MasterRow != null)
            {
                _specs.GetByMasterId(Owner.MasterRow.masterId);
            }
            grdSpecs.DataSource = _specs.DataTable;
        }

        protected override void ClearData()
        {
            _specs.DataTable.Clear();
        }

        protected override void SaveData()
        {
            if (Owner.MasterRow == null)
            {
                return;
            }
            // Pushes any cell still being edited into the table before Update writes the changes.
            grdSpecs.UpdateData();
            _specs.Update();
        }

        private void AddSpec()
        {
            if (Owner.MasterRow == null)
            {
                return;
            }
            var row = _specs.DataTable.NewRow();
            // A new spec gets its own id and the owner's masterId at once, so it belongs to this
            // model when saved; its description starts empty rather than null.
            row["calibrationSpecId"] = Guid.NewGuid();
            row["masterId"] = Owner.MasterRow.masterId;
            row["description"] = string.Empty;
            _specs.DataTable.Rows.Add(row);
        }

        private void DeleteSpec()
        {
            var view = grdSpecs.ActiveRow?.ListObject as DataRowView;
            if (view == null)
            {
                return;
            }
            // A stored spec is deleted at once; one added since the last save only leaves the list.
            if (view.Row.RowState != DataRowState.Added)
            {
                _specs.Delete((Guid)view.Row["calibrationSpecId"]);
            }
            view.Row.Table.Rows.Remove(view.Row);
        }

        private void InitializeComponent()
        {
            this.grdSpecs = new UltraGrid();
            this.btnAdd = new Button();
            this.btnDelete = new Button();
            this.SuspendLayout();
            this.btnAdd.Location = new Point(3, 3);
            this.btnAdd.Size = new Size(75, 23);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += (s, e) => AddSpec();
            this.btnDelete.Location = new Point(84, 3);
            this.btnDelete.Size = new Size(75, 23);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += (s, e) => DeleteSpec();
            this.grdSpecs.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grdSpecs.Location = new Point(3, 32);
            this.grdSpecs.Size = new Size(594, 265);
            this.grdSpecs.Name = "grdSpecs";
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.grdSpecs);
            this.Name = "ctrCalibrations";
            this.Size = new Size(600, 300);
            this.ResumeLayout(false);
        }
    }
}
