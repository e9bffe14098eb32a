/*
 * Collects a quantity and three optional list choices for one required part and, on OK, turns them
 * into a new part-used row. BindMe must run before CostCenterId or CostCodeId is read or set,
 * because both go through the controller it creates. ServiceClassId and Quantity read their
 * controls directly. Cancel closes through the button's designer-set DialogResult.
 */
using System;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Views.Billing.CentersCodesControllers;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Service
{
    /// <summary>
    /// Records the use of a required part of a work order: the quantity used and the cost center,
    /// cost code and service class it is charged to. OK builds Result, the part-used row the work
    /// order saves.
    /// </summary>
    public partial class PartDialog : Form
    {
        private readonly Guid _requiredPartId;
        private readonly Validator _validator;
        /// <summary>
        /// Null until BindMe runs.
        /// </summary>
        private ICentersCodesController _centersAndCodes;

        public PartDialog(Guid requiredPartId)
        {
            InitializeComponent();
            _requiredPartId = requiredPartId;
            _validator = new Validator(errorProvider);
        }

        public dsWorkOrderRequiredPartsUsed.WorkOrderRequiredPartsUsedRow Result { get; private set; }

        public Guid? CostCenterId
        {
            get { return _centersAndCodes.CostCenter; }
            set { _centersAndCodes.CostCenter = value; }
        }

        public Guid? CostCodeId
        {
            get { return _centersAndCodes.CostCode; }
            set { _centersAndCodes.CostCode = value; }
        }

        public Guid? ServiceClassId
        {
            get { return cbxServiceClass.SelectedValue; }
            set { cbxServiceClass.SelectedValue = value; }
        }

        public int Quantity
        {
            get { return (int)nudQuantity.Value; }
            // Clamped so an out-of-range value never reaches NumericUpDown.Value, which would
            // throw; with the designer Maximum, 20,000,000 becomes 10,000,000 and -5 becomes the
            // default Minimum of 0.
            set { nudQuantity.Value = Math.Max(nudQuantity.Minimum, Math.Min(nudQuantity.Maximum, value)); }
        }

        /// <summary>
        /// Links the cost center and cost code lists; call before setting the ids.
        /// </summary>
        public void BindMe()
        {
            _centersAndCodes = CentersCodesControllerFactory.Create(cbxCostCenter, cbxCostCode, false, null);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            _validator.Reset();
            // A zero quantity fails here, so no row is built and the dialog stays open.
            _validator.IsTrue(nudQuantity, Quantity > 0);
            if (!_validator.AllTestsPassed)
                return;

            // Adding the row to a fresh table puts it in the Added state for the caller to save.
            var table = new dsWorkOrderRequiredPartsUsed().WorkOrderRequiredPartsUsed;
            var row = table.NewWorkOrderRequiredPartsUsedRow();
            row.workOrderRequiredPartUsedId = Guid.NewGuid();
            row.workOrderRequiredPartId = _requiredPartId;
            row.qty = Quantity;
            // An unselected list leaves its column unset rather than writing an empty id.
            if (CostCenterId.HasValue) row.costCenterId = CostCenterId.Value;
            if (CostCodeId.HasValue) row.costCodeId = CostCodeId.Value;
            if (ServiceClassId.HasValue) row.serviceClassId = ServiceClassId.Value;
            row.usedById = TWUser.Instance.EntityId;
            row.usedOn = DateTime.Now;
            table.AddWorkOrderRequiredPartsUsedRow(row);
            Result = row;

            // Result is assigned first, so it is ready once the modal form closes.
            DialogResult = DialogResult.OK;
        }
    }
}
