/*
 * Sets a new password for the user named at construction. Each edit reruns IsValid, which clears
 * and reposts errors and keeps Submit disabled until the first box meets the organization's
 * minimum length and the confirmation matches it in full. Submit validates again and calls
 * TWUser.ChangePassword with the trimmed password. On success it closes the hosting form; on
 * failure it shows the returned message and stays open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.ListMaintenance.UserAdminControl
{
    public class ctrChangePassword : TWUserControl
    {
        private readonly string _username;
        private readonly string _description;

        /// <summary>
        /// Only a default; the constructor replaces it with the organization minimum from
        /// IOrgSettingsAdapter.
        /// </summary>
        private int _minLength = 8;
        private Button btnCancel;
        private Button btnSubmit;
        private TextBox tbPasswordNew2;
        private TextBox tbPasswordNew1;
        private Label label3;
        private Label label2;
        private ErrorProvider errorProvider1;

        /// <summary>
        /// Trimmed here, while IsValid compares the untrimmed texts, so "abc12345 " typed in both
        /// boxes passes and "abc12345" is what gets submitted.
        /// </summary>
        private string NewPassword => tbPasswordNew1.Text.Trim();

        public ctrChangePassword(string username, string description)
        {
            InitializeComponent();
            new TabOrderManager(this).SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);
            _username = username;
            _description = description;
            btnSubmit.Enabled = false;
            _minLength = Ioc.Resolve<IOrgSettingsAdapter>().GetMinPasswordLength();
        }

        /// <summary>
        /// Throws unless DesignMode is true, so runtime code must use the overload that takes a
        /// username.
        /// </summary>
        public ctrChangePassword()
        {
            if (!DesignMode)
            {
                throw new NotSupportedException("Must provide a username.");
            }
        }
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (IsValid())
            {
                var result = TWUser.Instance.ChangePassword(_username, NewPassword);
                if (result.IsValid)
                {
                    // Parent is cast to Form below, so this control must sit directly on a form or
                    // the cast throws.
                    var message = $"The password for {_description} has been changed.";
                    MessageBox.Show(message, "Password Change", MessageBoxButtons.OK);
                    ((Form)Parent).Close();
                }
                else
                {
                    MessageBox.Show(result.Message, "Password Change", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
          }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ((Form)Parent).Close();
        }

        /// <summary>
        /// Runs on each key release in the confirmation box; edits in the first box are checked
        /// only when that box loses focus.
        /// </summary>
        private void tbPasswordNew2_KeyUp(object sender, EventArgs e)
        {
            IsValid();
        }

        private bool IsValid()
        {
            var result = true;
            btnSubmit.Enabled = false;
            errorProvider1.Clear();

            // Length counts the trimmed text, so spaces at either end do not count toward the
            // minimum.
            if (tbPasswordNew1.Text.Trim().Length < _minLength)
            {
                result = false;
                errorProvider1.SetError(tbPasswordNew1,
                    "Password must be at least " + _minLength + " characters");
            }

            // a confirmation longer than the password can never match; a shorter one must match so far
            if (tbPasswordNew2.Text.Length > tbPasswordNew1.Text.Length)
            {
                result = false;
                errorProvider1.SetError(tbPasswordNew2, "Passwords must match!");
            }
            else if (tbPasswordNew1.Text.Substring(0, tbPasswordNew2.Text.Length) != tbPasswordNew2.Text)
            {
                // With the password "secret12", the confirmation "sec" is a matching prefix and
                // raises no error, while "sex" fails at this point.
                result = false;
                if (tbPasswordNew2.Text.Length > 0)
                {
                    errorProvider1.SetError(tbPasswordNew2, "Passwords must match!");
                }
            }

            // Submit is enabled only for a full-length match, so a matching partial prefix returns
            // true but leaves Submit disabled.
            if (result && tbPasswordNew2.Text.Length == tbPasswordNew1.Text.Length)
            {
                btnSubmit.Enabled = true;
            }

            return result;
        }

        private void tbPasswordNew1_LostFocus(object sender, EventArgs e)
        {
            IsValid();
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.tbPasswordNew2 = new System.Windows.Forms.TextBox();
            this.tbPasswordNew1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(235, 83);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Location = new System.Drawing.Point(154, 83);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(75, 23);
            this.btnSubmit.TabIndex = 14;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // tbPasswordNew2
            // 
            this.tbPasswordNew2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPasswordNew2.Location = new System.Drawing.Point(109, 53);
            this.tbPasswordNew2.Name = "tbPasswordNew2";
            this.tbPasswordNew2.PasswordChar = '*';
            this.tbPasswordNew2.Size = new System.Drawing.Size(176, 20);
            this.tbPasswordNew2.TabIndex = 13;
            this.tbPasswordNew2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbPasswordNew2_KeyUp);
            // 
            // tbPasswordNew1
            // 
            this.tbPasswordNew1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPasswordNew1.Location = new System.Drawing.Point(109, 15);
            this.tbPasswordNew1.Name = "tbPasswordNew1";
            this.tbPasswordNew1.PasswordChar = '*';
            this.tbPasswordNew1.Size = new System.Drawing.Size(176, 20);
            this.tbPasswordNew1.TabIndex = 12;
            this.tbPasswordNew1.LostFocus += new System.EventHandler(this.tbPasswordNew1_LostFocus);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "New Password:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Confirm Password:";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ctrChangePassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.tbPasswordNew2);
            this.Controls.Add(this.tbPasswordNew1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.MinimumSize = new System.Drawing.Size(309, 119);
            this.Name = "ctrChangePassword";
            this.Size = new System.Drawing.Size(321, 119);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
