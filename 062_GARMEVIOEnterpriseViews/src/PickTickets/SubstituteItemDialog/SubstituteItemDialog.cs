/*
 * Form that shows the scanned item's number, description, manufacturer and model and answers Yes
 * or No. The public constructor stores the row and chains to the private one, which builds the
 * controls and sets the tab order. The text boxes are filled on Load, and each button sets
 * DialogResult before closing the form.
 */
using System;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.PickTickets.SubstituteItemDialog
{
    public partial class SubstituteItemDialog : Form
    {
        private dsScanBoxView.ScanBoxViewRow _scanRow;

        /// <summary>
        /// Private, so the form is always built through the public constructor with a row, which
        /// Load then dereferences.
        /// </summary>
        private SubstituteItemDialog()
        {
            InitializeComponent();
            var tom = new TabOrderManager(this);
            tom.SetTabOrder(GARMEVIO.Enterprise.Views.Share.TabOrderManager.TabScheme.AcrossFirst);
        }

        public SubstituteItemDialog(dsScanBoxView.ScanBoxViewRow scanRow)
            : this()
        {
            _scanRow = scanRow;
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            // Setting No here replaces the Cancel result that the designer assigns to this button.
            this.DialogResult = DialogResult.No;
            this.Close();
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void SubstituteItemDialog_Load(object sender, EventArgs e)
        {
            if (!_scanRow.IsitemNumberNull())
            {
                tbxNumber.Text = _scanRow.itemNumber;
            }

            // Description is tested through IsNull with the table's column. As with the other
            // fields, a null value leaves its text box empty.
            if (!_scanRow.IsNull(((dsScanBoxView.ScanBoxViewDataTable)_scanRow.Table).descriptionColumn))
            {
                tbxDescription.Text = _scanRow.description;
            }

            if (!_scanRow.IsmanufacturerNull())
            {
                tbxManufacturer.Text = _scanRow.manufacturer;
            }

            if (!_scanRow.IsmodelNull())
            {
                tbxModel.Text = _scanRow.model;
            }
        }
    }
}
