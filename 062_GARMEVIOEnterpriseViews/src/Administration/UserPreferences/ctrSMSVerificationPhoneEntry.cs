/*
 * Collects a country code and phone number, asks the user preferences service to send a one-time
 * SMS code, and reports the outcome through a caller-supplied result object. The country code
 * drives the phone mask. A code of "1" selects a fixed (000) 000-0000 pattern and shows the USA
 * label; any other code selects a variable-length digit mask. Every text change rechecks whether
 * both masks are complete, which decides whether sending is allowed. Click, key press and text
 * change handlers all move the caret back to just past the last typed character.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Administration.UserPreferences
{
    public class ctrSMSVerificationPhoneEntry : TWUserControl
    {
        #region Members
        private readonly UserPreferencesService _service;
        /// <summary>
        /// Shared with the caller, which reads it after the parent form closes; it is written only
        /// after a successful send, so Cancel leaves it untouched.
        /// </summary>
        private readonly SMSVerificationPhoneEntryCtrResult _SMSVerificationPhoneEntryCtrResult;
        private GroupBox groupBox1;
        private Button btnCancel;
        private Button btnSendVerificationCode;
        private MaskedTextBox txbCountryCode;
        private MaskedTextBox txbPhoneNumber;
        private Label lblUSA;
        private IContainer components = null;
        #endregion

        #region Constructor
        public ctrSMSVerificationPhoneEntry(UserPreferencesService service, SMSVerificationPhoneEntryCtrResult SMSVerificationPhoneEntryCtrResult)
        {
            InitializeComponent();
            _service = service;
            _SMSVerificationPhoneEntryCtrResult = SMSVerificationPhoneEntryCtrResult;
            txbCountryCode.PromptChar = ' '; //to allow plus sign to be entered in mask
            // Starts with code 1, so the phone box opens with the (000) 000-0000 mask.
            txbCountryCode.Text = "1";
            SetPhoneMasks();
            DetermineSendVerificationCodeButtonEnabled();
        }
        #endregion

        #region Private Event Handlers
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (Parent is Form)
            {
                ((Form)Parent).Close();
            }
        }

        private void txbCountryCode_Click(object sender, EventArgs e)
        {
            HandleMaskedTextBoxCursorPosition(txbCountryCode);
        }

        private void txbPhoneNumber_Click(object sender, EventArgs e)
        {
            HandleMaskedTextBoxCursorPosition(txbPhoneNumber);
        }

        private void txbCountryCode_KeyPress(object sender, EventArgs e)
        {
            HandleMaskedTextBoxCursorPosition(txbCountryCode);
        }

        private void txbPhoneNumber_KeyPress(object sender, EventArgs e)
        {
            HandleMaskedTextBoxCursorPosition(txbPhoneNumber);
        }

        private void txbCountryCode_TextChanged(object sender, EventArgs e)
        {
            ///Handle phone number masking based on country code
            SetPhoneMasks();
            DetermineSendVerificationCodeButtonEnabled();
            HandleMaskedTextBoxCursorPosition(txbCountryCode);
        }

        private void txbPhoneNumber_TextChanged(object sender, EventArgs e)
        {
            DetermineSendVerificationCodeButtonEnabled();
            HandleMaskedTextBoxCursorPosition(txbPhoneNumber);
        }

        private void DetermineSendVerificationCodeButtonEnabled()
        {
            // MaskCompleted needs every required '0' slot filled, while optional '9' slots may
            // stay empty. So "+1" completes "+0999", and an international number needs at least
            // three digits.
            if (txbCountryCode.MaskedTextProvider.MaskCompleted && txbPhoneNumber.MaskedTextProvider.MaskCompleted)
            {
                btnSendVerificationCode.Enabled = true;
            }
            else
            {
                btnSendVerificationCode.Enabled = false;
            }
        }

        /** Determines the correct cursor position when a textbox with a mask is clicked or typed in **/
        private void HandleMaskedTextBoxCursorPosition(MaskedTextBox box)
        {
            // Clamps the caret so it cannot sit past the typed text. With "(12_) ___-____",
            // LastAssignedPosition is 2, so a click at index 10 moves the caret to 3. On an empty
            // box the position is -1, so the caret goes to 0.
            box.SelectionStart = Math.Min(box.MaskedTextProvider.LastAssignedPosition + 1, box.SelectionStart);
        }

        /** Handles the appropriate masking depending on the country code **/
        private void SetPhoneMasks()
        {
            // Text excludes the prompt and literals, so "+1  " reads as "1" and "+44" reads as
            // "44".
            if (String.Equals(txbCountryCode.Text, "1"))
            {
                txbPhoneNumber.Mask = "(000) 000-0000";
                txbPhoneNumber.PromptChar = '_';
                lblUSA.Visible = true;
            }
            else
            {
                // Three required digits followed by seventeen optional ones, allowing 3 to 20
                // digits.
                txbPhoneNumber.Mask = "00099999999999999999";
                txbPhoneNumber.PromptChar = ' ';
                lblUSA.Visible = false;
            }
        }

        private void btnSendVerificationCode_Click(object sender, EventArgs e)
        {
            btnSendVerificationCode.Enabled = false; //disable after click to prevent double submit

            try
            {
                string phoneNumber = AssemblePhoneNumberFromInput();
                // If sending fails, control jumps to the catch before the result object is
                // written.
                Guid attemptId = _service.SendVerificationCode(phoneNumber);
                MessageBox.Show(String.Format("One-time verification code sent to {0}.", phoneNumber), String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);

                _SMSVerificationPhoneEntryCtrResult.SMSVerificationAttemptId = attemptId;
                _SMSVerificationPhoneEntryCtrResult.PhoneNumber = phoneNumber;
                if (Parent is Form)
                {
                    ((Form)Parent).Close();
                }
            }
            catch (Exception)
            {
                //allow user to try again
                btnSendVerificationCode.Enabled = true;
                // The button is re-enabled, and the exception still reaches the caller's error
                // handling.
                throw;
            }
        }
        #endregion

        #region Private Methods
        private string AssemblePhoneNumberFromInput()
        {
            // Both parts hold digits only, so "1" and "5551234567" give "+15551234567".
            return "+" + txbCountryCode.Text + txbPhoneNumber.Text;
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Disposes designer components only on explicit disposal, then defers to the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The Send button starts disabled, and the phone mask here matches the
        /// default country code.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.lblUSA = new Label();
            this.txbPhoneNumber = new MaskedTextBox();
            this.txbCountryCode = new MaskedTextBox();
            this.btnCancel = new Button();
            this.btnSendVerificationCode = new Button();
            Label lblTitle = new Label();
            Label lblEnterPhoneNumberDetails = new Label();
            Label lblCountry = new Label();
            Label lblPhoneNumber = new Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblTitle.Location = new Point(12, 9);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(169, 19);
            lblTitle.TabIndex = 1;
            lblTitle.Text = "Enter Phone Number";
            // 
            // lblEnterPhoneNumberDetails
            // 
            lblEnterPhoneNumberDetails.Location = new Point(6, 16);
            lblEnterPhoneNumberDetails.Name = "lblEnterPhoneNumberDetails";
            lblEnterPhoneNumberDetails.Size = new Size(423, 34);
            lblEnterPhoneNumberDetails.TabIndex = 3;
            lblEnterPhoneNumberDetails.Text = "Please enter your phone number to receive text (SMS) notifications. We will send you a one-time verification code. Message and data rates may apply.";
            // 
            // lblCountry
            // 
            lblCountry.Location = new Point(6, 58);
            lblCountry.Name = "lblCountry";
            lblCountry.Size = new Size(83, 16);
            lblCountry.TabIndex = 6;
            lblCountry.Text = "Country Code:";
            // 
            // lblPhoneNumber
            // 
            lblPhoneNumber.Location = new Point(95, 58);
            lblPhoneNumber.Name = "lblPhoneNumber";
            lblPhoneNumber.Size = new Size(121, 16);
            lblPhoneNumber.TabIndex = 10;
            lblPhoneNumber.Text = "Phone Number:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblUSA);
            this.groupBox1.Controls.Add(this.txbPhoneNumber);
            this.groupBox1.Controls.Add(this.txbCountryCode);
            this.groupBox1.Controls.Add(lblPhoneNumber);
            this.groupBox1.Controls.Add(lblCountry);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.btnSendVerificationCode);
            this.groupBox1.Controls.Add(lblEnterPhoneNumberDetails);
            this.groupBox1.Location = new Point(16, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(440, 142);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // lblUSA
            // 
            this.lblUSA.BackColor = SystemColors.Window;
            this.lblUSA.Location = new Point(42, 80);
            this.lblUSA.Name = "lblUSA";
            this.lblUSA.Size = new Size(35, 16);
            this.lblUSA.TabIndex = 11;
            this.lblUSA.Text = "(USA)";
            this.lblUSA.Visible = false;
            // 
            // txbPhoneNumber
            // 
            this.txbPhoneNumber.Location = new Point(98, 77);
            this.txbPhoneNumber.Mask = "(000) 000-0000";
            this.txbPhoneNumber.Name = "txbPhoneNumber";
            this.txbPhoneNumber.ResetOnSpace = false;
            this.txbPhoneNumber.Size = new Size(166, 20);
            this.txbPhoneNumber.TabIndex = 1;
            this.txbPhoneNumber.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
            this.txbPhoneNumber.Click += new EventHandler(this.txbPhoneNumber_Click);
            this.txbPhoneNumber.TextChanged += new EventHandler(this.txbPhoneNumber_TextChanged);
            this.txbPhoneNumber.KeyPress += new KeyPressEventHandler(this.txbPhoneNumber_KeyPress);
            // 
            // txbCountryCode
            // 
            this.txbCountryCode.Location = new Point(9, 77);
            this.txbCountryCode.Mask = "+0999";
            this.txbCountryCode.Name = "txbCountryCode";
            this.txbCountryCode.ResetOnSpace = false;
            this.txbCountryCode.Size = new Size(69, 20);
            this.txbCountryCode.TabIndex = 4;
            this.txbCountryCode.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
            this.txbCountryCode.Click += new EventHandler(this.txbCountryCode_Click);
            this.txbCountryCode.TextChanged += new EventHandler(this.txbCountryCode_TextChanged);
            this.txbCountryCode.KeyPress += new KeyPressEventHandler(this.txbCountryCode_KeyPress);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(374, 113);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(60, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnSendVerificationCode
            // 
            this.btnSendVerificationCode.Enabled = false;
            this.btnSendVerificationCode.Location = new Point(244, 113);
            this.btnSendVerificationCode.Name = "btnSendVerificationCode";
            this.btnSendVerificationCode.Size = new Size(124, 23);
            this.btnSendVerificationCode.TabIndex = 2;
            this.btnSendVerificationCode.Text = "Send Verification Code";
            this.btnSendVerificationCode.UseVisualStyleBackColor = true;
            this.btnSendVerificationCode.Click += new EventHandler(this.btnSendVerificationCode_Click);
            // 
            // ctrSMSVerificationPhoneEntry
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(lblTitle);
            this.Name = "ctrSMSVerificationPhoneEntry";
            this.Size = new Size(471, 186);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
