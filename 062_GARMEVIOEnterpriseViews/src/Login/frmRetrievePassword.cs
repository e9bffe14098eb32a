/*
 * Confirms and sends a password reset for the email handed to the constructor. On Send, the email
 * goes to the sessions service resolved from the container. Success shows a notice and closes the
 * dialog; failure shows the exception message and leaves the dialog open so the user can try
 * again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Users.Contracts;

namespace GARMEVIO.Enterprise.Views.Login
{
    /// <summary>
    /// Asks whether to send a password reset to the email typed on the login pane, and sends it.
    /// </summary>
    public class frmRetrievePassword : Form
    {
        private readonly string _email;
        private Label lblMessage;
        private Button btnSend;
        private Button btnCancel;

        public frmRetrievePassword(string email)
        {
            _email = email;
            InitializeComponent();
            lblMessage.Text = $"Send password reset instructions to {_email}?";
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // The wait cursor is put back in finally, so it is restored whether SendReset succeeds
            // or throws.
            Cursor = Cursors.WaitCursor;
            try
            {
                Ioc.Resolve<ISessionsService>().SendReset(_email);
                MessageBox.Show(this, $"Password reset instructions were sent to {_email}.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.btnSend = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new Point(12, 15);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(360, 40);
            this.lblMessage.TabIndex = 0;
            // 
            // btnSend
            // 
            this.btnSend.Location = new Point(216, 66);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(75, 23);
            this.btnSend.TabIndex = 1;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(297, 66);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmRetrievePassword
            // 
            this.AcceptButton = this.btnSend;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(384, 101);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRetrievePassword";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Forgot Password";
            this.ResumeLayout(false);
        }
    }
}
