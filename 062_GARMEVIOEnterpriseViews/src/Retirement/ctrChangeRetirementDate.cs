/*
 * Shows an item's category, number and description read-only and saves a new retirement date
 * chosen in the picker when OK is pressed. The constructor seeds both the picker and
 * RetirementDate with the current date, so the property keeps the old date unless a save succeeds.
 * A failed save shows an error and leaves the dialog open. OK and Cancel both set the parent
 * form's DialogResult before calling DismissDialog.
 */
using System;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Retirement
{
    /// <summary>
    /// Shows one retired item and saves a new retirement date for it. RetirementDate holds the
    /// saved date once the dialog closes with OK.
    /// </summary>
    public partial class ctrChangeRetirementDate : TWUserControl
    {
        private readonly Guid _lostFoundId;

        public DateTime RetirementDate { get; private set; }

        public ctrChangeRetirementDate(Guid lostFoundId, string category, string itemNumber, string description, DateTime retiredDate)
        {
            InitializeComponent();
            _lostFoundId = lostFoundId;
            RetirementDate = retiredDate;

            tbxCategory.Text = category;
            tbxItemNumber.Text = itemNumber;
            tbxDescription.Text = description;
            dtpRetirementDate.Value = retiredDate;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            var newDate = dtpRetirementDate.Value;
            // On a false result nothing changes: RetirementDate keeps its old value and no
            // DialogResult is set.
            if (!Business.LostAndFound.LostAndFound.ChangeRetirementDate(_lostFoundId, newDate))
            {
                MessageBox.Show("The retirement date could not be changed.", "Change Retirement Date",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            RetirementDate = newDate;
            // The result is set before DismissDialog so it is already in place when the dialog
            // closes.
            ParentForm.DialogResult = DialogResult.OK;
            DismissDialog();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ParentForm.DialogResult = DialogResult.Cancel;
            DismissDialog();
        }
    }
}
