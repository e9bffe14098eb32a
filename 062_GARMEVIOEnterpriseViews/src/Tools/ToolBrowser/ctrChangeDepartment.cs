/*
 * Lets the user pick one department, or the blank option, for the selected scan-box rows whose
 * itemType is "T", and hands their item ids to UniqueItemService.UpdateDepartments on Save. The
 * constructor collects those ids once into _changes, and their count sets both the label text and
 * whether Save is shown. Save and Cancel both close the hosting form, with OK and Cancel
 * respectively.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using static GARMEVIO.Enterprise.Models.DataSets.Views.dsScanBoxView;

namespace GARMEVIO.Enterprise.Views.Tools.ToolBrowser
{
    /// <summary>
    /// Assigns one department (or none) to the uniquely tracked tools of a selection, as
    /// ctrChangeItemClass does for item classes; other rows are left as they are.
    /// </summary>
    public class ctrChangeDepartment : TWUserControl
    {
        /// <summary>
        /// Item ids of the "T" rows, filled only in the constructor; Save passes this list on
        /// unchanged.
        /// </summary>
        private readonly List<Guid> _changes = new List<Guid>();
        private readonly UniqueItemService _service = new UniqueItemService();
        private Label label1;
        private ListSearchComboBox clpDepartments;
        private Button btnSave;
        private Button btnCancel;

        public ctrChangeDepartment(GARMEVIO.Enterprise.Models.DataSets.Views.dsScanBoxView ds)
        {
            InitializeComponent();
            foreach (ScanBoxViewRow row in ds.ScanBoxView.Rows)
            {
                if (row.itemType == "T")
                {
                    _changes.Add(row.itemId);
                }
            }

            // With no "T" rows, Save is hidden, so Cancel is the only way to close the dialog.
            if (_changes.Count == 0)
            {
                label1.Text = "No uniquely tracked tools are selected. Only uniquely tracked tools can have a department assigned here.";
                btnSave.Visible = false;
            }
            else
            {
                // Example: 5 rows selected, 3 of them "T", gives "3 uniquely tracked tool(s) of 5
                // selected ...".
                label1.Text = $"{_changes.Count} uniquely tracked tool(s) of {ds.ScanBoxView.Rows.Count} selected will get the department chosen below.";
            }
        }

        /// <summary>
        /// Assumes the control sits directly on a Form; any other parent type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        private void Close(DialogResult result)
        {
            ((Form)Parent).DialogResult = result;
            ((Form)Parent).Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (_changes.Count > 0)
            {
                // The combo's value is passed without any check, so the blank option reaches the
                // service as well.
                _service.UpdateDepartments(_changes, clpDepartments.SelectedValue);
            }
            Close(DialogResult.OK);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label { Location = new Point(8, 8), Size = new Size(330, 45), Name = "label1" };
            this.clpDepartments = new ListSearchComboBox { Location = new Point(8, 58), Size = new Size(330, 21), Name = "clpDepartments", AddBlankOption = true };
            this.btnSave = new Button { Location = new Point(182, 92), Size = new Size(75, 23), Text = "Save", Name = "btnSave" };
            this.btnCancel = new Button { Location = new Point(263, 92), Size = new Size(75, 23), Text = "Cancel", Name = "btnCancel" };
            this.SuspendLayout();
            this.clpDepartments.ListType = ListType.Departments;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.Click += (s, e) => Close(DialogResult.Cancel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.clpDepartments);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Name = "ctrChangeDepartment";
            this.Size = new Size(346, 124);
            this.ResumeLayout(false);
        }
    }
}
