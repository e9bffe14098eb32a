/*
 * Takes the code the user received, checks it with the service against one verification attempt,
 * and closes its host form on success, on an unusable attempt or on Cancel. A wrong code leaves
 * the control open for another try.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Notifications.Contracts;

namespace GARMEVIO.Enterprise.Views.Administration.UserPreferences
{
    /// <summary>
    /// Second step of the phone verification: the code sent to the phone is checked against the
    /// attempt the first step started.
    /// </summary>
    public class ctrSMSVerificationCodeEntry : TWUserControl
    {
        private readonly UserPreferencesService _service;
        /// <summary>
        /// Fixed for the control's lifetime; every Verify click checks against this one attempt.
        /// </summary>
        private readonly Guid _attemptId;
        private Label lblSentTo;
        private TextBox txbCode;
        private Button btnVerify;
        private Button btnCancel;

        public ctrSMSVerificationCodeEntry(UserPreferencesService service, string phoneNumber, Guid smsVerificationAttemptId)
        {
            InitializeComponent();
            _service = service;
            _attemptId = smsVerificationAttemptId;
            lblSentTo.Text = String.Format("Enter the verification code sent to {0}.", phoneNumber);
            // Starts disabled because the box starts empty; the TextChanged handler enables it
            // once the code has non-space text.
            btnVerify.Enabled = false;
        }

        private void btnVerify_Click(object sender, EventArgs e)
        {
            // The code is trimmed before it is checked, and the box accepts at most 10 characters.
            SMSVerifyCodeResult result = _service.VerifyCode(_attemptId, txbCode.Text.Trim());
            switch (result)
            {
                case SMSVerifyCodeResult.Successful:
                    MessageBox.Show("Your phone number has been verified.", String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    CloseParent();
                    break;
                case SMSVerifyCodeResult.Unsuccessful:
                    // A wrong code may be entered again against the same attempt.
                    MessageBox.Show("The verification code is not correct. Please try again.", String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Selecting the text lets the next keystrokes replace the wrong code.
                    txbCode.SelectAll();
                    break;
                default:
                    // An expired attempt, or one with too many tries, needs a new code.
                    MessageBox.Show("The verification code can no longer be used. Please request a new code.", String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    CloseParent();
                    break;
            }
        }

        private void CloseParent()
        {
            // Only a direct parent Form is closed; hosted anywhere else, the control stays open
            // even after success.
            if (Parent is Form)
            {
                ((Form)Parent).Close();
            }
        }

        private void InitializeComponent()
        {
            this.lblSentTo = new Label();
            this.txbCode = new TextBox();
            this.btnVerify = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblSentTo
            // 
            this.lblSentTo.Location = new Point(12, 12);
            this.lblSentTo.Name = "lblSentTo";
            this.lblSentTo.Size = new Size(300, 30);
            // 
            // txbCode
            // 
            this.txbCode.Location = new Point(12, 48);
            this.txbCode.MaxLength = 10;
            this.txbCode.Name = "txbCode";
            this.txbCode.Size = new Size(120, 20);
            this.txbCode.TabIndex = 0;
            this.txbCode.TextChanged += (s, e) => btnVerify.Enabled = txbCode.Text.Trim().Length > 0;
            // 
            // btnVerify
            // 
            this.btnVerify.Location = new Point(156, 84);
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Size = new Size(75, 23);
            this.btnVerify.TabIndex = 1;
            this.btnVerify.Text = "Verify";
            this.btnVerify.UseVisualStyleBackColor = true;
            this.btnVerify.Click += new EventHandler(this.btnVerify_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(237, 84);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += (s, e) => CloseParent();
            // 
            // ctrSMSVerificationCodeEntry
            // 
            this.Controls.Add(this.lblSentTo);
            this.Controls.Add(this.txbCode);
            this.Controls.Add(this.btnVerify);
            this.Controls.Add(this.btnCancel);
            this.Name = "ctrSMSVerificationCodeEntry";
            this.Size = new Size(324, 118);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
