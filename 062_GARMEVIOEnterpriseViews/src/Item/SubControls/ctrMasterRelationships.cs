/*
 * Works through a MasterRelationships object that the factory makes for the given type; the first
 * table of its view is bound to the grid. GetAll reloads the table for the owner's model, and it
 * runs from LoadData and again after each save. Add appends rows, either from the model browser
 * opened by the Add button or from the work item's added event for this type. RemoveClicked
 * deletes a stored row at once, and SaveData writes pending edits and new rows through Update.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Business.Master;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Item.SubControls
{
    /// <summary>
    /// The repair parts, components or accessories of the owner's model, with their quantities.
    /// When editable, models picked in the model browser are added (once each, quantity 1), the
    /// selected one can be removed, and the list is saved with the owner.
    /// </summary>
    public class ctrMasterRelationships : DetailSubControl, IDetailSubControl
    {
        private readonly MasterRelationshipType _type;
        private readonly bool _editable;
        private readonly MasterRelationships _relationships;
        private UltraGrid grdRelationships;
        private Button btnAdd;
        private Button btnRemove;

        public ctrMasterRelationships(IItemDetail owner, MasterRelationshipType type, bool editable) : base(owner)
        {
            _type = type;
            _editable = editable;
            // The constructor subscribes once, to the work item event that matches the type, so
            // models added elsewhere for that type reach Add even when the buttons are hidden.
            _relationships = MasterRelationshipFactory.Create(type);
            InitializeComponent();
            btnAdd.Visible = editable;
            btnRemove.Visible = editable;
            IsVisible = true;

            var workItem = owner.WorkItem;
            if (workItem != null)
            {
                switch (type)
                {
                    case MasterRelationshipType.RepairParts: workItem.RepairPartsAddedEvent += MastersAdded; break;
                    case MasterRelationshipType.Components: workItem.ComponenetsAddedEvent += MastersAdded; break;
                    case MasterRelationshipType.Accessories: workItem.AccessoriesAddedEvent += MastersAdded; break;
                }
            }
        }

        /// <summary>
        /// Stays null until GetView has filled the view with at least one table.
        /// </summary>
        private DataTable Table => _relationships.MyDSView?.Tables.Count > 0 ? _relationships.MyDSView.Tables[0] : null;

        /// <summary>
        /// Loads the stored relationships of the owner's model; a model not yet chosen shows none.
        /// </summary>
        public void GetAll()
        {
            if (Owner.MasterRow == null)
            {
                grdRelationships.DataSource = null;
                return;
            }
            _relationships.GetView(Owner.MasterRow.masterId);
            grdRelationships.DataSource = Table;
        }

        public void Validate(Validator validator)
        {
            var table = Table;
            if (table == null || !table.Columns.Contains("qty"))
            {
                return;
            }
            // Rows that are deleted but not yet saved are skipped. A null qty, a non-int qty or a
            // qty of 0 fails; for example, quantities 1 and 3 pass, while 1 and 0 fail.
            validator.IsTrue(grdRelationships, table.Rows.Cast<DataRow>()
                .Where(r => r.RowState != DataRowState.Deleted)
                .All(r => r["qty"] is int qty && qty > 0));
        }

        protected override void LoadData()
        {
            GetAll();
        }

        protected override void ClearData()
        {
            grdRelationships.DataSource = null;
        }

        protected override void SaveData()
        {
            if (_editable && Table != null)
            {
                // UpdateData pushes the grid's pending cell edits into the table before Update
                // writes it. The reload afterwards replaces the table with the stored rows.
                grdRelationships.UpdateData();
                _relationships.Update();
                GetAll();
            }
        }

        private void AddClicked()
        {
            if (Owner.MasterRow == null || Owner.WorkItem == null)
            {
                return;
            }
            // Repair parts are consumed materials; components and accessories are tools.
            var kind = _type == MasterRelationshipType.RepairParts ? AssetKind.Materials : AssetKind.Tool;
            Owner.WorkItem.ShowMasterBrowserPopup(new AddItems(Add), kind, true);
        }

        private void MastersAdded(object sender, MasterRelationshipArgs e)
        {
            Add(e.MasterIds);
        }

        private void Add(Guid[] masterIds)
        {
            if (Owner.MasterRow == null || masterIds == null)
            {
                return;
            }
            if (Table == null)
            {
                // Loads the stored rows first when the list was never loaded, so the duplicate
                // check below sees them.
                _relationships.GetView(Owner.MasterRow.masterId);
            }
            var present = Table.Rows.Cast<DataRow>()
                .Where(r => r.RowState != DataRowState.Deleted)
                .Select(r => (Guid)r["relatedMasterId"]).ToList();
            // The model itself and any model already listed are skipped, and repeats within the
            // batch collapse to one. For example, ids A, B, B with A already present add only B,
            // at quantity 1.
            foreach (var masterId in masterIds.Where(id => id != Owner.MasterRow.masterId && !present.Contains(id)).Distinct())
            {
                _relationships.Add(Owner.MasterRow.masterId, masterId, 1);
            }
            // Rebinding makes the grid show the rows just added.
            grdRelationships.DataSource = Table;
        }

        private void RemoveClicked()
        {
            var view = grdRelationships.ActiveRow?.ListObject as DataRowView;
            if (view == null)
            {
                return;
            }
            // A stored relationship is deleted at once; one added since the last save only leaves
            // the list.
            if (view.Row.RowState != DataRowState.Added && view.Row["recordId"] != DBNull.Value)
            {
                _relationships.Delete((Guid)view.Row["recordId"]);
            }
            // Rows.Remove takes the row out of the table instead of leaving it marked deleted, so
            // a later Update does not see it.
            view.Row.Table.Rows.Remove(view.Row);
        }

        private void InitializeComponent()
        {
            this.grdRelationships = new UltraGrid();
            this.btnAdd = new Button();
            this.btnRemove = new Button();
            this.SuspendLayout();
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new Point(3, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(75, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add...";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += (s, e) => AddClicked();
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new Point(84, 3);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new Size(75, 23);
            this.btnRemove.TabIndex = 1;
            this.btnRemove.Text = "Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += (s, e) => RemoveClicked();
            // 
            // grdRelationships
            // 
            this.grdRelationships.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grdRelationships.Location = new Point(3, 32);
            this.grdRelationships.Name = "grdRelationships";
            this.grdRelationships.Size = new Size(594, 265);
            this.grdRelationships.TabIndex = 2;
            // 
            // ctrMasterRelationships
            // 
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.grdRelationships);
            this.Name = "ctrMasterRelationships";
            this.Size = new Size(600, 300);
            this.ResumeLayout(false);
        }
    }
}
