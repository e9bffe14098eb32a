/*
 * Asks the user to choose a template type from a combo, inside a modal form it builds. The
 * constructor loads all template types, adds a " -- Select -- " row with an empty id, and binds a
 * view sorted by description. After ShowDialog, Cancelled tells whether Ok was pressed.
 * SelectedType gives the chosen row, which may be the placeholder.
 */
using System;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business.Templates;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using System.Data;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Templates
{
    public partial class ctrNewTemplate : UserControl
    {
        /// <summary>
        /// Starts true, so closing the form with its close box reads as cancelled.
        /// </summary>
        bool _cancelled = true;

        public dsTemplateTypes.TemplateTypesRow SelectedType
        {
            // No ValueMember is set, so SelectedValue is the DataRowView itself, and its Row is
            // the typed template-type row.
            get
            { return (dsTemplateTypes.TemplateTypesRow)((DataRowView)this.cboTemplateType.SelectedValue).Row; }
        }
        public bool Cancelled { get { return _cancelled; } }

        public ctrNewTemplate()
        {
            this.InitializeComponent();
            new GARMEVIO.Enterprise.Views.Share.TabOrderManager(this).SetTabOrder(GARMEVIO.Enterprise.Views.Share.TabOrderManager.TabScheme.AcrossFirst);

            TemplateTypes bolTemplateTypes = new TemplateTypes();
            bolTemplateTypes.GetAllTemplateTypes();
            // The placeholder goes into the same table, so it sorts among the real types. Its
            // TemplateTypeId of Guid.Empty sets it apart from them.
            dsTemplateTypes.TemplateTypesRow blank = bolTemplateTypes.MyData.TemplateTypes.NewTemplateTypesRow();
            blank.Description = " -- Select -- ";
            blank.ShortDescription = "Sel";
            blank.TemplateTypeId = Guid.Empty;
            bolTemplateTypes.MyData.TemplateTypes.AddTemplateTypesRow(blank);

            DataView viw = new DataView(bolTemplateTypes.MyData.TemplateTypes);
            viw.Sort = "description";
            this.cboTemplateType.DataSource = viw;
            this.cboTemplateType.DisplayMember = "Description";
        }

        public void ShowDialog()
        {
            Form frmDetails = new Form();
            frmDetails.Height = this.Height + 20;
            frmDetails.Width = this.Width + 10;
            frmDetails.Controls.Add(this);
            frmDetails.Text = "New Template Type";
            this.Dock = DockStyle.Fill;
            frmDetails.Icon = Properties.Resources.ValvoTo;
            frmDetails.ShowDialog();
            // Removing the control before disposing the form keeps it alive, so Cancelled and
            // SelectedType stay readable.
            frmDetails.Controls.Remove(this);
            frmDetails.Dispose();
        }


        private void btnOk_Click(object sender, EventArgs e)
        {
            // The only place the flag becomes false.
            _cancelled = false;
            ((Form)this.Parent).Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            _cancelled = true;
            ((Form)this.Parent).Close();
        }
    }
}
