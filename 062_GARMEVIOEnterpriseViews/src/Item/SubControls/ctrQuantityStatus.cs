/*
 * Lets the user pick a unit count for a status change and returns it through Quantity. The OK and
 * Cancel buttons both go through Close, which sets the host dialog's result before dismissing it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Item.SubControls
{
    /// <summary>
    /// Asks how many of the units held by an assignee take the newly chosen status; the answer
    /// is between 1 and the units available (the units the entity holds).
    /// </summary>
    public class ctrQuantityStatus : TWUserControl
    {
        private Label lblQuestion;
        private NumericUpDown nudQuantity;
        private Button btnOk;
        private Button btnCancel;

        /// <summary>
        /// Example: quantity 5 gives a range of 1 to 5 starting at 5. Quantity 0 gives a range of 1
        /// to 1, because Math.Max keeps the maximum at least as large as the minimum.
        /// </summary>
        public ctrQuantityStatus(Guid entityId, int quantity)
        {
            InitializeComponent();
            nudQuantity.Minimum = 1;
            nudQuantity.Maximum = Math.Max(1, quantity);
            nudQuantity.Value = nudQuantity.Maximum;
            lblQuestion.Text = $"How many of the {quantity} units change status?";
        }

        public int Quantity => (int)nudQuantity.Value;

        private void Close(DialogResult result)
        {
            if (_dialogForm != null)
            {
                _dialogForm.DialogResult = result;
            }
            DismissDialog();
        }

        private void InitializeComponent()
        {
            this.lblQuestion = new Label { Location = new Point(8, 10), Size = new Size(280, 20), Name = "lblQuestion" };
            this.nudQuantity = new NumericUpDown { Location = new Point(8, 36), Size = new Size(100, 20), Name = "nudQuantity" };
            this.btnOk = new Button { Location = new Point(132, 70), Size = new Size(75, 23), Text = "OK", Name = "btnOk" };
            this.btnCancel = new Button { Location = new Point(213, 70), Size = new Size(75, 23), Text = "Cancel", Name = "btnCancel" };
            this.SuspendLayout();
            this.btnOk.Click += (s, e) => Close(DialogResult.OK);
            this.btnCancel.Click += (s, e) => Close(DialogResult.Cancel);
            this.Controls.Add(this.lblQuestion);
            this.Controls.Add(this.nudQuantity);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Name = "ctrQuantityStatus";
            this.Size = new Size(296, 100);
            this.ResumeLayout(false);
        }
    }
}
