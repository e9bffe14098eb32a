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
        public WorkOrderSaveDialog(string meter, Guid? status)
        {
            InitializeComponent();
            tbxMeter.Text = meter;
            cbxStatus.SelectedValue = status;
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
