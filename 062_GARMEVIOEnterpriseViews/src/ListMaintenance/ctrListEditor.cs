using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.ListMaintenance
{
    /// <summary>
    /// Maintenance dialog of one list: the entries are edited in the grid and saved through the
    /// list item, new entries are added, and the selected entry is deleted (to the recycle bin).
    /// </summary>
    public class ctrListEditor : _ListMaintenance
    {
        protected UltraGrid grdList;
        protected Button btnNew;
        protected Button btnSave;
        protected Button btnDelete;
        protected Button btnClose;
        protected FlowLayoutPanel pnlButtons;
        protected ErrorProvider errorProvider;

        /// <summary>Kept by the cloud as the entry is saved, or set by the editor (an entity's type), not typed.</summary>
        private static readonly string[] AuditColumns = { "createdBy", "createdOn", "modifiedBy", "modifiedOn", "deleted", "entityType" };

        /// <summary>
        /// For screens that set ListItem themselves (see ctrCategories) or edit another source.
        /// </summary>
        protected ctrListEditor()
        {
            InitializeComponent();
            _laundry = new Laundry(this);
        }

        public ctrListEditor(ListType listType) : this()
        {
            ListItem = ListItemFactory.GetListItem(listType);
            LoadData();
        }

        /// <summary>
        /// Maintenance shows active and inactive entries, so an inactive one can be brought back.
        /// </summary>
        public virtual void LoadData()
        {
            ListItem.Fill(null, true, ListOptions.Active | ListOptions.Inactive | ListOptions.NonDeleted);
            grdList.DataSource = ListItem.DataTable;
        }

        /// <summary>
        /// The fields the list is shown by, caption to field (ListDisplaySettingsFactory): their
        /// number and description, which its adapter needs to save an entry.
        /// </summary>
        protected virtual System.Collections.Generic.Dictionary<string, string> DisplayColumns =>
            (ListItem == null ? null : ListDisplaySettingsFactory.GetListDisplaySettings(ListItem.ListType))?.DisplayColumns ?? new System.Collections.Generic.Dictionary<string, string>();

        protected virtual DataRow NewRow()
        {
            DataRow row = ListItem.GetNewRow();
            row[ListItem.ValueMember] = Guid.NewGuid();
            FillRequired(row);
            ListItem.DataTable.Rows.Add(row);
            // The row is in the table now, so the list item must not add it again on Update.
            ListItem.CancelNewRow();
            return row;
        }

        /// <summary>
        /// The cached lists of this type are dropped, so every list shows the saved rows.
        /// </summary>
        protected virtual void SaveData()
        {
            ListItem.Update();
            ListItem.ClearFromCache();
            // Employees and locations are entities too, listed as such (the tool browser's tree).
            if (ListItem.ListType == ListType.Employees || ListItem.ListType == ListType.Locations)
                ListItemFactory.GetListItem(ListType.Entities).ClearFromCache();
        }

        protected virtual void DeleteRow(Guid id)
        {
            ListItem.Delete(id);
            ListItem.ClearFromCache();
        }

        /// <summary>
        /// Gives the columns that take no null a starting value (organization, access fields,
        /// flags, empty text), so the new row can be added before the user types the rest.
        /// </summary>
        protected static void FillRequired(DataRow row)
        {
            foreach (DataColumn column in row.Table.Columns)
            {
                if (column.ColumnName == "organizationId" || column.ColumnName == "orgId")
                {
                    row[column] = TWUser.Instance.OrgId;
                }
            }
            SetAccessFields(row);
            foreach (DataColumn column in row.Table.Columns)
            {
                if (column.AllowDBNull || !row.IsNull(column))
                {
                    continue;
                }
                if (column.DataType == typeof(string)) row[column] = string.Empty;
                else if (column.DataType == typeof(bool)) row[column] = false;
                else if (column.DataType == typeof(Guid)) row[column] = Guid.Empty;
                else if (column.DataType == typeof(DateTime)) row[column] = DateTime.Now;
                else if (column.DataType.IsValueType) row[column] = Activator.CreateInstance(column.DataType);
            }
        }

        protected DataRow SelectedRow
        {
            get { return (grdList.ActiveRow?.ListObject as DataRowView)?.Row; }
        }

        protected void SelectRow(Guid id)
        {
            foreach (UltraGridRow row in grdList.Rows)
            {
                var view = row.ListObject as DataRowView;
                if (view != null && view.Row.Table.PrimaryKey.Length > 0 && id.Equals(view.Row[view.Row.Table.PrimaryKey[0]]))
                {
                    grdList.ActiveRow = row;
                    return;
                }
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            inCreateNew = true;
            var permitted = IsPermitted(this, true);
            inCreateNew = false;
            if (permitted)
            {
                // The new row is the active one, edited from its first shown cell.
                var row = NewRow();
                grdList.ActiveCell = grdList.Rows.FirstOrDefault(r => (r.ListObject as DataRowView)?.Row == row)?.Cells.FirstOrDefault(c => !c.Column.Hidden);
                grdList.Focus();
                grdList.PerformAction(UltraGridAction.EnterEditMode);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!IsPermitted(this, true))
            {
                return;
            }
            grdList.UpdateData();
            if (!IsComplete())
            {
                return;
            }
            SaveData();
            LoadData();
        }

        /// <summary>
        /// Every entry added or changed has the fields the list is shown by; else the error icon
        /// names the first one missing, and nothing is saved.
        /// </summary>
        private bool IsComplete()
        {
            var rows = ((DataTable)grdList.DataSource).Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified);
            var missing = DisplayColumns.FirstOrDefault(c => rows.Any(r => r.Table.Columns.Contains(c.Value) && string.IsNullOrWhiteSpace(r[c.Value].ToString())));
            errorProvider.SetError(btnNew, missing.Key == null ? string.Empty : missing.Key + ": " + msgRequired);
            return missing.Key == null;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow row = SelectedRow;
            if (row == null || row.Table.PrimaryKey.Length == 0 || !TWUser.HasPermission(PermissionKeys.DeleteKey))
            {
                return;
            }
            if (ConfirmDelete("entry") != DialogResult.OK)
            {
                return;
            }
            // A row not saved yet is only dropped from the table.
            if (row.RowState == DataRowState.Added)
            {
                row.Table.Rows.Remove(row);
                return;
            }
            DeleteRow((Guid)row[row.Table.PrimaryKey[0]]);
            LoadData();
        }

        private void InitializeComponent()
        {
            this.grdList = new UltraGrid();
            this.pnlButtons = new FlowLayoutPanel();
            this.btnClose = new Button();
            this.btnDelete = new Button();
            this.btnSave = new Button();
            this.btnNew = new Button();
            this.errorProvider = new ErrorProvider();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            // The grid fills the editor: what it misses shows beside the buttons, left of New.
            this.errorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            this.errorProvider.SetIconAlignment(this.btnNew, ErrorIconAlignment.MiddleLeft);
            // 
            // grdList
            // 
            this.grdList.Dock = DockStyle.Fill;
            this.grdList.Name = "grdList";
            this.grdList.TabIndex = 0;
            // The ids of the entries and what the cloud keeps of their saves are not for the user to
            // read or edit; the fields the list is shown by have its captions.
            this.grdList.InitializeLayout += (s, e) =>
            {
                var captions = DisplayColumns;
                foreach (UltraGridColumn column in e.Layout.Bands[0].Columns)
                {
                    column.Hidden = column.DataType == typeof(Guid) || column.Key.EndsWith("Id") || AuditColumns.Contains(column.Key, StringComparer.OrdinalIgnoreCase);
                    column.Header.Caption = captions.FirstOrDefault(c => c.Value == column.Key).Key ?? Share.ctrChooseItem.CaptionOf(column.Key);
                }
            };
            // 
            // pnlButtons
            // 
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.FlowDirection = FlowDirection.RightToLeft;
            this.pnlButtons.Height = 32;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Controls.Add(this.btnDelete);
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Controls.Add(this.btnNew);
            // 
            // btnClose
            // 
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += (s, e) => DismissDialog();
            // 
            // btnDelete
            // 
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 23);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnNew
            // 
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(75, 23);
            this.btnNew.TabIndex = 1;
            this.btnNew.Text = "New";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            // 
            // ctrListEditor
            // 
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.pnlButtons);
            this.Name = "ctrListEditor";
            this.Size = new Size(700, 450);
            this.ResumeLayout(false);
        }
    }
}
