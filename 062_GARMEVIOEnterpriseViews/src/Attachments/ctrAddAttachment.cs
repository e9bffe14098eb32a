/*
 * Lets the user attach either a local file or a web link to the record whose id Init receives,
 * building a new dsAttachments row and passing it to Business.Attachments. Init must run before
 * Ok, because it sets the record id and gives both radio buttons the empty-string Tags that the
 * mode switch relies on. For a file, Ok locks the control, shows the progress panel and passes
 * ProgressChanged and UploadComplete as callbacks. For a link, the row is saved directly and
 * UploadComplete is called with null. Both paths re-enable the controls and close the host form in
 * UploadComplete, and both raise AttachmentAdded with the new row.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Windows.Forms;

using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Attachments
{
  public partial class ctrAddAttachment : TWUserControl
  {
    /// <summary>
    /// Id of the record the attachment belongs to; it stays Guid.Empty until Init is called.
    /// </summary>
    private Guid _recordId;

    public ctrAddAttachment()
    {
      InitializeComponent();

      //tab order
      var tom = new TabOrderManager(this);
      tom.SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);
    }

    public void Init(Guid RecordId)
    {
      Init(RecordId, null);
    }

    /// <summary>
    /// When a row is being replaced, only the radio button matching that row's kind stays enabled,
    /// so a link cannot be swapped for a file or the reverse, and the old description is prefilled.
    /// The saved row still gets a fresh attachment id in btnOk_Click.
    /// </summary>
    public void Init(Guid RecordId, dsAttachments.AttachmentsRow drToReplace)
    {
      _recordId = RecordId;
      // Each radio's Tag keeps the location text typed for its own mode while the other mode is
      // active. It must be a non-null string because rdoFile_CheckedChanged calls ToString on it.
      rdoUrl.Tag = "";
      rdoFile.Tag = "";

      if(drToReplace != null)
      {
        var val = drToReplace.IsLink;
        rdoUrl.Checked = val;
        rdoUrl.Enabled = val;
        rdoFile.Checked = !val;
        rdoFile.Enabled = !val;

        TWUser.Instance.EnableControl(btnBrowse, !val);
        txtSummary.Text = drToReplace.description;
      }
    }

    /// <summary>
    /// Only rdoFile is wired here, but the two radios share a group, so this runs both when rdoFile
    /// is checked and when it is unchecked. The text of the mode being left is stashed in its
    /// radio's Tag and the other mode's text is restored: type a path, switch to URL and back, and
    /// the path returns. When the restored text differs, txtLocation_TextChanged re-evaluates Ok
    /// under the new mode.
    /// </summary>
    private void rdoFile_CheckedChanged(object sender, EventArgs e)
    {
      if(rdoFile.Checked)
      {
        rdoUrl.Tag = txtLocation.Text;
        txtLocation.Text = rdoFile.Tag.ToString();
        lblUrl.Text = "Import from:";
      }
      else if(rdoUrl.Checked)
      {
        rdoFile.Tag = txtLocation.Text;
        txtLocation.Text = rdoUrl.Tag.ToString();
        lblUrl.Text = "URL http://";
      }
      TWUser.Instance.EnableControl(btnBrowse, rdoFile.Checked);
    }

    private void btnBrowse_Click(object sender, EventArgs e)
    {
      var fd = new OpenFileDialog
      {
        AddExtension = true,
        CheckFileExists = true,
        CheckPathExists = true,
        DereferenceLinks = true,
        ValidateNames = true
      };

      if(fd.ShowDialog() == DialogResult.OK)
      {
        txtLocation.Text = fd.FileName;
      }
      fd.Dispose();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      ((Form) Parent).Close();
    }

    private void btnOk_Click(object sender, EventArgs e)
    {
      var atts = new Business.Attachments();
      var newRow = new dsAttachments();
      var attRow = newRow.Attachments.NewAttachmentsRow();
      var attId = Guid.NewGuid();

      attRow.attachmentId = attId;
      attRow.organizationId = MyUser.OrgId;
      attRow.RecordId = _recordId;
      attRow.description = txtSummary.Text;
      attRow.createdById = MyUser.EntityId;
      attRow.createdBy = TWUser.Instance.Description;
      attRow.createdOn = DateTime.Now;
      attRow.modifiedBy = TWUser.Instance.Description;
      attRow.modifiedById = MyUser.EntityId;
      attRow.modifiedOn = DateTime.Now;

      if(rdoFile.Checked)
      {
        //we're importing from a file
        SetFormState(Controls, false);
        // SetFormState has just disabled every nested control, the progress group included, so the
        // group and its label are re-enabled afterwards; the bar itself stays disabled.
        grpProgress.Enabled = true; //don't let this creep into Enable
        lblProgress.Enabled = true; //or this
        grpProgress.Visible = true;
        grpProgress.Show();
        grpProgress.BringToFront();

        //rename to prevent name collisions (from different systems, etc)
        var fn = attId + Path.GetExtension(txtLocation.Text);
        // The stored name is the new attachment id plus the source extension, so
        // C:\docs\report.pdf is stored as the id followed by .pdf, and a file without an extension
        // is stored as the bare id.
        attRow.resourcePath = fn;
        attRow.IsLink = false;

        newRow.Attachments.AddAttachmentsRow(attRow);
        atts.Add(attRow, txtLocation.Text, fn,
          ProgressChanged, UploadComplete, attRow);
        //the asynch upload will invoke the callback upon completion
      }
      else if(rdoUrl.Checked)
      {
        //we're adding a link, not a file
        attRow.resourcePath = txtLocation.Text;
        attRow.IsLink = true;

        newRow.Attachments.AddAttachmentsRow(attRow);
        atts.Add(attRow);

        //done with upload, clean up
        UploadComplete(null);
      }

      // Raised after the Add call returns, in either branch, rather than from UploadComplete.
      AttachmentAdded?.Invoke(this, attRow);
    }

    /// <summary>
    /// In file mode Ok is enabled only for a path that exists on disk; in URL mode any text, even
    /// empty, enables it. The designer starts Ok disabled, so it stays off until the text first
    /// changes.
    /// </summary>
    private void txtLocation_TextChanged(object sender, EventArgs e)
    {
      if(rdoFile.Checked)
      {
        //make sure the file exists
        TWUser.Instance.EnableControl(btnOk, File.Exists(txtLocation.Text));
      }
      else
      {
        //if it's not checked, it's a url
        TWUser.Instance.EnableControl(btnOk, true);
      }
    }

    #region " Upload progress "

    /// <summary>
    /// The bar value is computed in long arithmetic: 512 of 2048 bytes sent gives 512 * 100 / 2048
    /// = 25, and a zero total shows 0 instead of dividing by zero.
    /// </summary>
    private void ProgressChanged(UploadProgressChangedEventArgs e)
    {
      this.InvokeIfRequired(() =>
      {
        // The share of bytes sent runs from 0 to 100, which fits the bar's default range.
        progressBar1.Value = e.TotalBytesToSend > 0 ? (int) (e.BytesSent * 100 / e.TotalBytesToSend) : 0;
        lblProgress.Text = string.Format("Transferred {0} / {1}", ProgressUtility.GetPrettyFileSize(e.BytesSent), ProgressUtility.GetPrettyFileSize(e.TotalBytesToSend));
      });
    }

    /// <summary>
    /// The link path passes null, as it has no upload to report. Closing casts Parent to Form, so the
    /// control must sit directly on a form.
    /// </summary>
    private void UploadComplete(AsyncCompletedEventArgs e)
    {
      //clean up
      this.InvokeIfRequired(() =>
      {
        SetFormState(Controls, true);
        grpProgress.Visible = false;
        // A null e, which the link path passes, skips the error check. Only a failed or cancelled
        // upload shows the message, and the form is closed in every case.
        if(e != null && (e.Error != null || e.Cancelled))
        {
          MessageBox.Show(this, "The file could not be uploaded.", "Upload", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        ((Form) Parent).Close();
      });
    }

    /// <summary>
    /// Walks the control tree depth first, setting Enabled on each control and then recursing into
    /// its children, so the contents of group boxes are switched too.
    /// </summary>
    private void SetFormState(ControlCollection controls, bool enabled)
    {
      foreach(Control c in controls)
      {
        c.Enabled = enabled;
        SetFormState(c.Controls, enabled);
      }
    }

    #endregion
  }
}
