/*
 * Lets the user pick an existing template description or type a new one, inside a modal form it
 * builds itself. Callers run Init to load the descriptions, then ShowDialog. Afterwards,
 * SelectedDescriptionId holds the chosen or newly saved id, or Guid.Empty after Cancel. When Ok is
 * pressed with no selected value, a new description row is built from the combo text and saved
 * before the form closes.
 */
using System;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Views.Templates
{
    public partial class ctrCopyTemplate : TWUserControl
    {
        /// <summary>
        /// Stays Guid.Empty until Ok is pressed, and Cancel resets it to Empty.
        /// </summary>
        public Guid SelectedDescriptionId
        {
            get { return this.selectedDescriptionId; }
        }
        Guid selectedDescriptionId = Guid.Empty;
        GARMEVIO.Enterprise.Business.Description bolDesc;

        public ctrCopyTemplate()
        {
            this.InitializeComponent();
            new GARMEVIO.Enterprise.Views.Share.TabOrderManager(this).SetTabOrder(GARMEVIO.Enterprise.Views.Share.TabOrderManager.TabScheme.AcrossFirst);
        }

        /// <summary>
        /// Must run before ShowDialog, because btnOk_Click adds its new row to bolDesc's data.
        /// </summary>
        public void Init()
        {
            // populate combo with existing descriptions
            this.bolDesc = new GARMEVIO.Enterprise.Business.Description();
            this.bolDesc.GetAllDescriptions(true);
            this.cboDescription.DataSource = this.bolDesc.GetTemplateDescriptions();
            this.cboDescription.DisplayMember = "description";
            // With descriptionId as the value member, SelectedValue carries the Guid that
            // btnOk_Click casts.
            this.cboDescription.ValueMember = "descriptionId";
        }

        public void ShowDialog()
        {
            // The form is 20 taller and 10 wider than the control to leave room for its frame. The
            // control is removed before the form is disposed, so it survives and the caller can
            // still read SelectedDescriptionId.
            Form frmDetails = new Form();
            // Pressing Enter in the form runs btnOk_Click.
            frmDetails.AcceptButton = this.btnOk;
            frmDetails.Height = this.Height + 20;
            frmDetails.Width = this.Width + 10;
            frmDetails.Controls.Add(this);
            frmDetails.Text = "Copy Template...";
            this.Dock = DockStyle.Fill;
            frmDetails.Icon = Properties.Resources.ValvoTo;
            frmDetails.ShowDialog();
            frmDetails.Controls.Remove(this);
            frmDetails.Dispose();
        }      

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.selectedDescriptionId = Guid.Empty;
            ((Form)this.Parent).Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Guid selectedDesc;
            // A null SelectedValue, meaning no list item is selected, is handled as a new
            // description named by the combo's text.
            if (this.cboDescription.SelectedValue == null)
            {
                // new description
                selectedDesc = Guid.NewGuid();
                // The row gets a fresh id, the combo text, the user's org, type "A" and the
                // current time for both stamps. It is added and saved through Update before its id
                // is returned.
                dsDescription.DescriptionsRow descRow = this.bolDesc.Data.Descriptions.NewDescriptionsRow();
                descRow.descriptionId = selectedDesc;
                descRow.description = this.cboDescription.Text;
                descRow.orgId = MyUser.OrgId;
                descRow.type = "A";

                descRow.createdOn = DateTime.Now;
                descRow.modifiedOn = DateTime.Now;
                this.bolDesc.Data.Descriptions.AddDescriptionsRow(descRow);
                this.bolDesc.Update();
            }
            else
            {
                // existing description                
                selectedDesc = (Guid)this.cboDescription.SelectedValue;
            }
            this.selectedDescriptionId = selectedDesc;
            ((Form)this.Parent).Close();
        }
    }
}
