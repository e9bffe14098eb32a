using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.ListMaintenance.CategoryStates;

namespace GARMEVIO.Enterprise.Views.ListMaintenance
{
    /// <summary>
    /// One editor for the tool, material and template categories. The chosen category state sets
    /// the list item, fills it, numbers new categories and edits their visibility.
    /// </summary>
    public class ctrCategories : ctrListEditor
    {
        private ICategoryState _state;
        private ComboBox cboCategoryType;
        private Button btnVisibility;

        public ctrCategories()
        {
            cboCategoryType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 180, Dock = DockStyle.Top, Name = "cboCategoryType" };
            cboCategoryType.Items.AddRange(new object[] { "Tool Categories", "Material Categories", "Template Categories" });
            btnVisibility = new Button { Name = "btnVisibility", Size = new Size(75, 23), Text = "Visibility", UseVisualStyleBackColor = true };
            btnVisibility.Click += (s, e) => _state.ModifyVisibility();
            pnlButtons.Controls.Add(btnVisibility);
            Controls.Add(cboCategoryType);
            cboCategoryType.SelectedIndexChanged += (s, e) => ChangeState();
            // Raises SelectedIndexChanged, which sets the tool state and loads it.
            cboCategoryType.SelectedIndex = 0;
        }

        /// <summary>
        /// A state disposes this control when it is disposed, so the states left behind are not
        /// disposed here.
        /// </summary>
        private void ChangeState()
        {
            switch (cboCategoryType.SelectedIndex)
            {
                case 0:
                    _state = new ToolCategoryState(this);
                    break;
                case 1:
                    _state = new MaterialCategoryState(this);
                    break;
                default:
                    _state = new TemplateCategoryState(this);
                    break;
            }
            LoadData();
        }

        public override void LoadData()
        {
            _state.GetData();
            grdList.DataSource = ListItem.DataTable;
        }

        protected override DataRow NewRow()
        {
            DataRow row = base.NewRow();
            row["categoryNumber"] = _state.GetNextNumber();
            row["type"] = _state.ItemType;
            return row;
        }

        /// <summary>
        /// The numbers of the categories added are reported back once they are saved, so the
        /// counter moves past them.
        /// </summary>
        protected override void SaveData()
        {
            var numbers = new List<string>();
            foreach (DataRow row in ListItem.DataTable.Rows)
            {
                if (row.RowState == DataRowState.Added)
                {
                    numbers.Add(row["categoryNumber"].ToString());
                }
            }
            base.SaveData();
            foreach (string number in numbers)
            {
                _state.UpdateLastNumberUsed(number);
            }
        }
    }
}
