/*
 * Checks that password, question and answer are all filled in, sends them through the current
 * TWUser instance, and closes the host form only when the change succeeds. The current question is
 * looked up by email and shown ready for editing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Administration.Users
{
    /// <summary>
    /// Changes the security question and answer used to reset the signed-in user's password; the
    /// current password confirms the change.
    /// </summary>
    public class ctrChangeQA : TWUserControl
    {
        private readonly string _username;
        private Label lblPassword;
        private Label lblQuestion;
        private Label lblAnswer;
        private TextBox tbPassword;
        private TextBox tbQuestion;
        private TextBox tbAnswer;
        private Button btnSubmit;
        private Button btnCancel;

        public ctrChangeQA(string username, string email)
        {
            InitializeComponent();
            new TabOrderManager(this).SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);
            // The username is used only in the success message.
            _username = username;
            tbQuestion.Text = TWUser.GetPasswordQuestion(email);
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // A question or answer made only of whitespace counts as empty; the password is
            // checked and passed untrimmed.
            if (tbPassword.Text.Length == 0 || tbQuestion.Text.Trim().Length == 0 || tbAnswer.Text.Trim().Length == 0)
            {
                MessageBox.Show("Password, question and answer are all required.", "Reset Options", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // On false the form stays open so the user can correct the password and submit again.
            if (TWUser.Instance.ChangeQuestionAnswer(tbPassword.Text, tbQuestion.Text.Trim(), tbAnswer.Text.Trim()))
            {
                MessageBox.Show($"The reset options for {_username} have been changed.", "Reset Options", MessageBoxButtons.OK);
                ((Form)Parent).Close();
            }
            else
            {
                MessageBox.Show("The reset options could not be changed. Check the password.", "Reset Options", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Both buttons cast Parent to Form, so the control must sit directly on a Form or the cast
        /// throws.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            ((Form)Parent).Close();
        }

        private void InitializeComponent()
        {
            this.lblPassword = new Label();
            this.lblQuestion = new Label();
            this.lblAnswer = new Label();
            this.tbPassword = new TextBox();
            this.tbQuestion = new TextBox();
            this.tbAnswer = new TextBox();
            this.btnSubmit = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new Point(12, 15);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "Password:";
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new Point(120, 12);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new Size(250, 20);
            this.tbPassword.UseSystemPasswordChar = true;
            // 
            // lblQuestion
            // 
            this.lblQuestion.AutoSize = true;
            this.lblQuestion.Location = new Point(12, 41);
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Text = "Question:";
            // 
            // tbQuestion
            // 
            this.tbQuestion.Location = new Point(120, 38);
            this.tbQuestion.Name = "tbQuestion";
            this.tbQuestion.Size = new Size(250, 20);
            // 
            // lblAnswer
            // 
            this.lblAnswer.AutoSize = true;
            this.lblAnswer.Location = new Point(12, 67);
            this.lblAnswer.Name = "lblAnswer";
            this.lblAnswer.Text = "Answer:";
            // 
            // tbAnswer
            // 
            this.tbAnswer.Location = new Point(120, 64);
            this.tbAnswer.Name = "tbAnswer";
            this.tbAnswer.Size = new Size(250, 20);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new Point(214, 96);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new Size(75, 23);
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new EventHandler(this.btnSubmit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(295, 96);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // ctrChangeQA
            // 
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.lblQuestion);
            this.Controls.Add(this.tbQuestion);
            this.Controls.Add(this.lblAnswer);
            this.Controls.Add(this.tbAnswer);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.btnCancel);
            this.Name = "ctrChangeQA";
            this.Size = new Size(384, 131);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
