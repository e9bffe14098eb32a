using System;
using System.Windows.Forms;

namespace GARMEVIO.Enterprise.Views.Service
{
    /// <summary>
    /// The form of WorkOrderSaveDialogWI: Yes updates the item's meter and status with the values
    /// shown, No leaves them.
    /// </summary>
    public partial class WorkOrderSaveDialog : Form
    {
        private readonly Validator _validator;

        public WorkOrderSaveDialog(string meter, Guid? status)
        {
            InitializeComponent();
            _validator = new Validator(new ErrorProvider(this));
            tbxMeter.Text = meter;
            cbxStatus.SelectedValue = status;
        }

        /// <summary>
        /// Yes keeps the prompt open while its meter is not a number, as the work order's Meter
        /// box is checked.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            _validator.Reset();
            if (DialogResult == DialogResult.Yes && tbxMeter.Text != "")
                e.Cancel = !_validator.IsDouble(tbxMeter);
            base.OnFormClosing(e);
        }

        public string Meter
        {
            get { return tbxMeter.Text; }
        }

        public Guid? Status
        {
            get { return cbxStatus.SelectedValue; }
        }
    }
}
