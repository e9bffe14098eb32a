/*
 * Offers the tool categories in a combo with no blank entry. OK closes the hosting form with
 * DialogResult.OK only once a category is chosen, and Cancel closes it with DialogResult.Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;

namespace GARMEVIO.Enterprise.Views.Tools.MasterBrowser
{
    /// <summary>
    /// Asks for the tool category the selected models are moved to.
    /// </summary>
    public class ctrCategorySelect : TWUserControl
    {
        private Label label1;
        private ListSearchComboBox clpCategory;
        private Button btnOk;
        private Button btnCancel;

        public ctrCategorySelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads Value, so it throws when nothing is selected; read it only after the dialog
        /// returned OK.
        /// </summary>
        public Guid CategoryId => clpCategory.SelectedValue.Value;

        /// <summary>
        /// Parent is cast to Form, so the control must sit directly on its dialog form.
        /// </summary>
        private void Close(DialogResult result)
        {
            ((Form)Parent).DialogResult = result;
            ((Form)Parent).Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!clpCategory.SelectedValue.HasValue)
            {
                MessageBox.Show("Choose a category.", "Change Category", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Close(DialogResult.OK);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label { Location = new Point(8, 10), AutoSize = true, Text = "New category:", Name = "label1" };
            this.clpCategory = new ListSearchComboBox { Location = new Point(8, 30), Size = new Size(280, 21), Name = "clpCategory", AddBlankOption = false };
            this.btnOk = new Button { Location = new Point(132, 64), Size = new Size(75, 23), Text = "OK", Name = "btnOk" };
            this.btnCancel = new Button { Location = new Point(213, 64), Size = new Size(75, 23), Text = "Cancel", Name = "btnCancel" };
            this.SuspendLayout();
            this.clpCategory.ListType = ListType.CategoriesTools;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.Click += (s, e) => Close(DialogResult.Cancel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.clpCategory);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Name = "ctrCategorySelect";
            this.Size = new Size(296, 96);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
