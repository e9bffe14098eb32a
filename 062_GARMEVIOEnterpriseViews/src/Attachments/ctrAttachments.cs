/*
 * Lists one record's attachments in a grid and lets the user open, add or delete them. Init must
 * be called first: it stores the record id that every reload and the add dialog use, and it hides
 * Add and Delete for read-only callers. Every add or delete is followed by a full reload of the
 * record's attachments into the grid.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Views.Attachments
{
    /// <summary>
    /// The attachments (files and links) of one record. A file is downloaded to the temp folder
    /// and opened; a link is opened in the browser. Unless read-only, attachments can be added
    /// and deleted.
    /// </summary>
    public class ctrAttachments : Form
    {
        private readonly Business.Attachments _attachments = new Business.Attachments();
        private Guid _recordId;
        private UltraGrid grdAttachments;
        private Button btnOpen;
        private Button btnAdd;
        private Button btnDelete;
        private Button btnClose;

        public ctrAttachments()
        {
            InitializeComponent();
        }

        public void Init(Guid recordId, bool readOnly)
        {
            _recordId = recordId;
            btnAdd.Visible = !readOnly;
            btnDelete.Visible = !readOnly;
            LoadAttachments();
        }

        /// <summary>
        /// The attachment behind the grid's active row, or null when no row is active or the row is
        /// not bound to an attachment row.
        /// </summary>
        private dsAttachments.AttachmentsRow SelectedRow
        {
            get { return (grdAttachments.ActiveRow?.ListObject as DataRowView)?.Row as dsAttachments.AttachmentsRow; }
        }

        private void LoadAttachments()
        {
            _attachments.GetAttachmentsByRecordId(_recordId);
            grdAttachments.DataSource = _attachments.Data.Attachments;
        }

        private void OpenSelected()
        {
            var row = SelectedRow;
            if (row == null)
            {
                return;
            }

            if (row.IsLink)
            {
                var url = row.resourcePath.Contains("://") ? row.resourcePath : "http://" + row.resourcePath;
                Process.Start(url);
                return;
            }

            // The file is saved under its stored name in the temp folder, then opened with its
            // associated program once the download completes.
            var fileName = Path.Combine(Path.GetTempPath(), row.resourcePath);
            Cursor = Cursors.WaitCursor;
            // The completion callback goes through InvokeIfRequired so the cursor and the message
            // box are handled on the UI thread; on an error the file is not opened.
            _attachments.Download(row.attachmentId, fileName, null, e => this.InvokeIfRequired(() =>
            {
                Cursor = Cursors.Default;
                if (e != null && e.Error != null)
                {
                    MessageBox.Show(this, e.Error.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Process.Start(fileName);
            }));
        }

        private void AddAttachment()
        {
            var add = new ctrAddAttachment();
            add.Init(_recordId);
            add.ShowDialog("Add Attachment", true);
            // Reloads however the add dialog was closed, since its result is not checked.
            LoadAttachments();
        }

        private void DeleteSelected()
        {
            var row = SelectedRow;
            if (row == null)
            {
                return;
            }
            if (MessageBox.Show(this, "Delete the attachment \"" + row.description + "\"?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            _attachments.Delete(row);
            LoadAttachments();
        }

        private void InitializeComponent()
        {
            this.grdAttachments = new UltraGrid();
            this.btnOpen = new Button();
            this.btnAdd = new Button();
            this.btnDelete = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // grdAttachments
            // 
            this.grdAttachments.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grdAttachments.Location = new Point(12, 12);
            this.grdAttachments.Name = "grdAttachments";
            this.grdAttachments.Size = new Size(480, 300);
            this.grdAttachments.TabIndex = 0;
            this.grdAttachments.DoubleClickRow += (s, e) => OpenSelected();
            // 
            // btnOpen
            // 
            this.btnOpen.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnOpen.Location = new Point(498, 12);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new Size(75, 23);
            this.btnOpen.TabIndex = 1;
            this.btnOpen.Text = "Open";
            this.btnOpen.Click += (s, e) => OpenSelected();
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnAdd.Location = new Point(498, 41);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(75, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Add...";
            this.btnAdd.Click += (s, e) => AddAttachment();
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnDelete.Location = new Point(498, 70);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 23);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += (s, e) => DeleteSelected();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(498, 289);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            // 
            // ctrAttachments
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(585, 324);
            this.Controls.Add(this.grdAttachments);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ctrAttachments";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Attachments";
            this.ResumeLayout(false);
        }
    }
}
