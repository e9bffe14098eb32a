using System;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Purchasing
{
    /// <summary>
    /// Shows one purchase order line and, unless read-only, lets the user change its
    /// description, SKU, unit, quantity, cost and billing flag. OK writes the values into the row
    /// it was given; Cancel leaves the row as it was.
    /// </summary>
    public partial class ctrItemDetail : TWUserControl
    {
        private readonly dsPurchaseOrderLinesView.PurchaseOrderLinesViewRow _line;
        private readonly Validator _validator;

        public ctrItemDetail(dsPurchaseOrderLinesView.PurchaseOrderLinesViewRow line, bool readOnly)
        {
            InitializeComponent();
            _line = line;
            _validator = new Validator(errorProvider);

            tbxItemNumber.Text = line.IsNull("ItemNumber") ? string.Empty : line.ItemNumber;
            tbxDescription.Text = line.IsNull("description") ? string.Empty : line.description;
            tbxSku.Text = line.IsNull("SKU") ? string.Empty : line.SKU;
            tbxUom.Text = line.IsNull("uomDescription") ? string.Empty : line.uomDescription;
            tbxQuantity.Text = line.IsNull("QuantityOrdered") ? string.Empty : line.QuantityOrdered.ToString();
            tbxCost.Text = line.IsNull("cost") ? string.Empty : line.cost.ToString("0.00");
            chkBill.Checked = !line.IsNull("Bill") && line.Bill;

            // Only a non-stock line ("N") carries its own description; stocked items take theirs
            // from the master.
            var nonStock = !line.IsNull("itemType") && line.itemType == "N";
            tbxDescription.ReadOnly = readOnly || !nonStock;
            tbxSku.ReadOnly = readOnly;
            tbxUom.ReadOnly = readOnly || !nonStock;
            tbxQuantity.ReadOnly = readOnly;
            tbxCost.ReadOnly = readOnly;
            chkBill.Enabled = !readOnly;
            btnOk.Enabled = !readOnly;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            _validator.Reset();
            _validator.IsString(tbxDescription);
            _validator.IsPositiveInt(tbxQuantity);
            _validator.IsMoney(tbxCost);
            if (!_validator.AllTestsPassed)
                return;

            _line.description = tbxDescription.Text.Trim();
            _line.SKU = tbxSku.Text.Trim();
            _line.uomDescription = tbxUom.Text.Trim();
            _line.QuantityOrdered = int.Parse(tbxQuantity.Text);
            _line.cost = decimal.Parse(tbxCost.Text, System.Globalization.NumberStyles.Currency);
            _line.Bill = chkBill.Checked;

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
