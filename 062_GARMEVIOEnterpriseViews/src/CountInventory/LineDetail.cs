using System;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.CountInventory;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.CountInventory
{
    /// <summary>
    /// Enters the counted quantity and a note for one count line, next to the quantity expected
    /// so far. OK writes the count, note, time and counter into the line it was given.
    /// </summary>
    public partial class LineDetail : Form
    {
        private CountLine _line;
        private readonly Validator _validator;

        public LineDetail()
        {
            InitializeComponent();
            _validator = new Validator(errorProvider);
        }

        /// <summary>
        /// isEdit only changes the caption: an existing line is edited, a new one is counted.
        /// </summary>
        public DialogResult ShowDialog(CountLine line, int expectedCount, bool isEdit)
        {
            _line = line;
            Text = isEdit ? "Edit Count" : "Count";

            var summary = new CountTicketService().GetSummaryView(line.Key);
            lblItem.Text = summary.ItemNumber + " " + summary.ItemDescription;
            tbxExpected.Text = expectedCount.ToString();
            nudCount.Value = Math.Max(nudCount.Minimum, Math.Min(nudCount.Maximum, line.Count));
            tbxNote.Text = line.Note;

            return ShowDialog();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            _validator.Reset();
            _validator.IsTrue(nudCount, nudCount.Value >= 0);
            if (!_validator.AllTestsPassed)
                return;

            _line.Count = (int)nudCount.Value;
            _line.Note = tbxNote.Text;
            _line.CountedOn = DateTime.Now;
            _line.CountedById = TWUser.Instance.EntityId;
            DialogResult = DialogResult.OK;
        }
    }
}
