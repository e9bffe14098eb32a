/*
 * Modal dialog that edits a report's name, description, privacy flag and folder, starting from the
 * given report's values. The folder list is loaded from CustomReportsService while the form is
 * built, and the report's current folder is preselected when it is in that list. OK stays disabled
 * while the name is blank; the caller reads the properties afterwards.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.CustomReports.Contracts;
using GARMEVIO.Enterprise.Business.CustomReports;
using GARMEVIO.Enterprise.Models.CustomReports;

namespace GARMEVIO.Enterprise.Views.CustomReports
{
    /// <summary>
    /// Asks for the name, description, privacy and folder a custom report is saved with. The
    /// fields start from the report; the caller copies them back on OK.
    /// </summary>
    public class frmSaveReport : Form
    {
        private Label lblName;
        private TextBox tbxName;
        private Label lblDescription;
        private TextBox tbxDescription;
        private Label lblFolder;
        private ComboBox cbxFolder;
        private CheckBox chkPrivate;
        private Button btnOk;
        private Button btnCancel;

        public frmSaveReport(CustomReport report)
        {
            InitializeComponent();
            CenterToParent();

            tbxName.Text = report.Name;
            tbxDescription.Text = report.Description;
            chkPrivate.Checked = report.IsPrivate;

            var folders = new CustomReportsService().GetAllFolderByUser();
            cbxFolder.Items.AddRange(folders.Cast<object>().ToArray());
            // If no folder matches the report's FolderId, FirstOrDefault gives null and nothing is
            // selected, so Folder returns null.
            cbxFolder.SelectedItem = folders.FirstOrDefault(f => f.FolderId == report.FolderId);
            // Setting the name text above fires TextChanged only when the text actually changes,
            // so an empty report name would leave OK enabled without this line.
            btnOk.Enabled = tbxName.Text.Trim().Length > 0;
        }

        /// <summary>
        /// Trimmed, matching the check that enables OK.
        /// </summary>
        public string ReportName => tbxName.Text.Trim();

        public string Description => tbxDescription.Text;

        public bool IsPrivate => chkPrivate.Checked;

        /// <summary>
        /// Null when no folder is chosen.
        /// </summary>
        public ReportFolderDto Folder => cbxFolder.SelectedItem as ReportFolderDto;

        private void InitializeComponent()
        {
            this.lblName = new Label();
            this.tbxName = new TextBox();
            this.lblDescription = new Label();
            this.tbxDescription = new TextBox();
            this.lblFolder = new Label();
            this.cbxFolder = new ComboBox();
            this.chkPrivate = new CheckBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(12, 15);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Name:";
            // 
            // tbxName
            // 
            this.tbxName.Location = new Point(90, 12);
            this.tbxName.Name = "tbxName";
            this.tbxName.Size = new Size(280, 20);
            this.tbxName.TabIndex = 0;
            this.tbxName.TextChanged += (s, e) => btnOk.Enabled = tbxName.Text.Trim().Length > 0;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new Point(12, 41);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Text = "Description:";
            // 
            // tbxDescription
            // 
            this.tbxDescription.Location = new Point(90, 38);
            this.tbxDescription.Multiline = true;
            this.tbxDescription.Name = "tbxDescription";
            this.tbxDescription.Size = new Size(280, 60);
            this.tbxDescription.TabIndex = 1;
            // 
            // lblFolder
            // 
            this.lblFolder.AutoSize = true;
            this.lblFolder.Location = new Point(12, 107);
            this.lblFolder.Name = "lblFolder";
            this.lblFolder.Text = "Folder:";
            // 
            // cbxFolder
            // 
            this.cbxFolder.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxFolder.Location = new Point(90, 104);
            this.cbxFolder.Name = "cbxFolder";
            this.cbxFolder.Size = new Size(280, 21);
            this.cbxFolder.TabIndex = 2;
            // 
            // chkPrivate
            // 
            this.chkPrivate.AutoSize = true;
            this.chkPrivate.Location = new Point(90, 133);
            this.chkPrivate.Name = "chkPrivate";
            this.chkPrivate.TabIndex = 3;
            this.chkPrivate.Text = "Private (only I can see this report)";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(214, 165);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(295, 165);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmSaveReport
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(384, 200);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.tbxName);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.tbxDescription);
            this.Controls.Add(this.lblFolder);
            this.Controls.Add(this.cbxFolder);
            this.Controls.Add(this.chkPrivate);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSaveReport";
            this.Text = "Save Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
