/*
 * Loads the same list twice from the factory. The first load holds every active, non-deleted
 * entry. The second also respects visibility and is used only for its ids. Each entry of the first
 * is listed and checked if its id is in the second. OK passes the checked ids to OptIn on the full
 * list item and saves. Cancel closes with DialogResult.Cancel and stores nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Share;

namespace GARMEVIO.Enterprise.Views.ListMaintenance
{
    /// <summary>
    /// Chooses which entries of a list are visible at the current stock point: every entry is
    /// listed, the visible ones checked, and OK stores the checked set as the stock point's
    /// opt-ins.
    /// </summary>
    public class frmVisibility : Form
    {
        private readonly IListItem _listItem;
        private CheckedListBox clbItems;
        private Button btnOk;
        private Button btnCancel;

        public frmVisibility(ListType listType)
        {
            InitializeComponent();
            Text = EnumUtil.GetDescription(listType) + " Visibility";

            _listItem = ListItemFactory.GetListItem(listType);
            _listItem.Fill(null, true, ListOptions.Active | ListOptions.NonDeleted);

            // A separate list item, so the filtered fill does not replace the full set held in
            // _listItem.
            var visible = ListItemFactory.GetListItem(listType);
            visible.Fill(null, true, ListOptions.Active | ListOptions.NonDeleted | ListOptions.RespectVisibility);
            var visibleIds = new HashSet<Guid>(visible.ToGuids());

            foreach (DataRow row in _listItem.DataTable.Rows)
            {
                var id = (Guid)row[_listItem.ValueMember];
                // The item carries the id so a checked entry can be mapped back to its row.
                clbItems.Items.Add(new VisibilityItem(id, row[_listItem.DisplayMember].ToString()), visibleIds.Contains(id));
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            var ids = new List<Guid>();
            foreach (VisibilityItem item in clbItems.CheckedItems)
            {
                ids.Add(item.Id);
            }
            // Only the checked ids are passed; an entry left unchecked is simply absent from the
            // array.
            _listItem.OptIn(ids.ToArray());
            _listItem.Update();
            // Set before Close so the caller reading the result sees OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        private class VisibilityItem
        {
            public VisibilityItem(Guid id, string text)
            {
                Id = id;
                Text = text;
            }

            public Guid Id { get; }

            /// <summary>
            /// Private: the list box reads it only through ToString.
            /// </summary>
            private string Text { get; }

            public override string ToString()
            {
                return Text;
            }
        }

        private void InitializeComponent()
        {
            this.clbItems = new CheckedListBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // clbItems
            // 
            this.clbItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.clbItems.CheckOnClick = true;
            this.clbItems.Location = new Point(12, 12);
            this.clbItems.Name = "clbItems";
            this.clbItems.Size = new Size(360, 364);
            this.clbItems.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Location = new Point(216, 386);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(297, 386);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmVisibility
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(384, 421);
            this.Controls.Add(this.clbItems);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Name = "frmVisibility";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
