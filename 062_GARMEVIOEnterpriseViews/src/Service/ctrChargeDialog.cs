/*
 * Edits a single work order charge row. The first constructor titles the form and links the cost
 * center and cost code combos through a controller. The charge-id constructor loads an existing
 * live charge and locks description and cost unless the charge is of the additional type. OK
 * validates description, quantity and cost, then fills either a new additional row or the loaded
 * row. A new row is appended to the charges table; an edited row is handed to SyncCharge. In
 * create mode _charge stays null, so the loaded-row path runs only after the charge-id
 * constructor.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business.Service;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.Billing.CentersCodesControllers;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Service
{
    /// <summary>
    /// Adds an additional ("O") charge to a work order or edits an existing charge: description,
    /// quantity, unit cost, cost center and code and service class. Labor and part charges stay
    /// in step with their task or part (WorkOrder.SyncCharge).
    /// </summary>
    public partial class ctrChargeDialog : Form
    {
        /// <summary>
        /// Editing needs the charge-id constructor, because only that constructor sets _charge,
        /// which OK writes into.
        /// </summary>
        public enum DisplayMode
        {
            CreatingNew,
            Editing
        }

        /// <summary>
        /// Marks additional charges. Only these have editable description and cost, and only these
        /// get chargeOther computed.
        /// </summary>
        private const string OtherChargeType = "O";

        private readonly DisplayMode _displayAs;
        private readonly WorkOrder _workOrder;
        private readonly dsWorkOrderChargesView.WorkOrderChargesViewRow _charge;
        private readonly Validator _validator;
        private readonly ICentersCodesController _centersAndCodes;

        public ctrChargeDialog(DisplayMode displayAs, WorkOrder workOrder)
        {
            InitializeComponent();
            _displayAs = displayAs;
            _workOrder = workOrder;
            _validator = new Validator(errorProvider);
            _centersAndCodes = CentersCodesControllerFactory.Create(cbxCostCenter, cbxCostCode, false, null);
            Text = "Add Charge";
        }

        public ctrChargeDialog(DisplayMode displayAs, WorkOrder workOrder, Guid chargeId)
            : this(displayAs, workOrder)
        {
            // The RowState test comes first because reading a field of a deleted DataRow throws.
            // First throws if no live charge has this id.
            _charge = workOrder.ChargesView.First(c => c.RowState != DataRowState.Deleted && c.workOrderChargeId == chargeId);
            Text = "Edit Charge";
            tbxDescription.Text = _charge.IsdescriptionNull() ? string.Empty : _charge.description;
            tbxQuantity.Text = _charge.IsqtyNull() ? string.Empty : _charge.qty.ToString();
            // Shown with two decimals, for example 12.5 becomes "12.50".
            tbxCost.Text = _charge.IscostNull() ? string.Empty : _charge.cost.ToString("0.00");
            _centersAndCodes.CostCenter = _charge.IscostCenterIdNull() ? (Guid?)null : _charge.costCenterId;
            _centersAndCodes.CostCode = _charge.IscostCodeIdNull() ? (Guid?)null : _charge.costCodeId;
            cbxServiceClass.SelectedValue = _charge.IsserviceClassIdNull() ? (Guid?)null : _charge.serviceClassId;
            // Only an additional charge has its own description and cost.
            var isOther = !_charge.IschargeTypeNull() && _charge.chargeType == OtherChargeType;
            tbxDescription.ReadOnly = !isOther;
            tbxCost.ReadOnly = !isOther;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            _validator.Reset();
            _validator.IsString(tbxDescription);
            // Quantity is checked for every charge type, including those whose cost is locked.
            _validator.IsDouble(tbxQuantity);
            _validator.IsMoney(tbxCost);
            if (!_validator.AllTestsPassed)
                return;

            var charge = _charge;
            if (_displayAs == DisplayMode.CreatingNew)
            {
                charge = _workOrder.ChargesView.NewWorkOrderChargesViewRow();
                charge.workOrderChargeId = Guid.NewGuid();
                charge.workOrderId = _workOrder.WorkOrderRow.workOrderId;
                charge.chargeType = OtherChargeType;
                charge.createdOn = DateTime.Now;
            }

            charge.description = tbxDescription.Text.Trim();
            charge.qty = double.Parse(tbxQuantity.Text);
            // The dollar sign is stripped before parsing, so "$12.50" becomes 12.5.
            charge.cost = double.Parse(tbxCost.Text.Replace("$", ""));
            if (charge.chargeType == OtherChargeType)
                charge.chargeOther = charge.qty * charge.cost;
            if (_centersAndCodes.CostCenter.HasValue) charge.costCenterId = _centersAndCodes.CostCenter.Value; else charge.SetcostCenterIdNull();
            if (_centersAndCodes.CostCode.HasValue) charge.costCodeId = _centersAndCodes.CostCode.Value; else charge.SetcostCodeIdNull();
            if (cbxServiceClass.SelectedValue.HasValue) charge.serviceClassId = cbxServiceClass.SelectedValue.Value; else charge.SetserviceClassIdNull();
            // The displayed names are stored next to the ids read above.
            charge.costCenter = cbxCostCenter.Text;
            charge.costCode = cbxCostCode.Text;

            // New rows are appended to the table; edited rows are passed to SyncCharge.
            if (_displayAs == DisplayMode.CreatingNew)
                _workOrder.ChargesView.AddWorkOrderChargesViewRow(charge);
            else
                _workOrder.SyncCharge(charge);

            DialogResult = DialogResult.OK;
        }
    }
}
