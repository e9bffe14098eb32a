/*
 * Shows one calibration task inside the task dialog: a spec combo filled with the work order
 * master's calibration specs, the chosen spec's read-only standard range and unit, the As Found
 * and As Left readings, and Pass/Fail radios. BindMe loads the specs in the Load event, and
 * LoadTask may run before or after it, so the task's spec id is kept in _taskSpecId and applied by
 * whichever comes last. The host sets the display mode, calls Validate, then the matching Populate
 * overload.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Business.Service;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Service.Task_Dialogs
{
    public partial class CalibrationContent : UserControl, ITaskDialogContent
    {
        private readonly WorkOrder _workOrder;
        private CalibrationSpecs _calibrationSpecs;
        private TaskDialog.DisplayMode _displayAs;
        /// <summary>
        /// The loaded task's spec id, or null when the task row has no spec id.
        /// </summary>
        private Guid? _taskSpecId;

        /// <summary>
        /// True only when As Left, Standard min and Standard max all parse as doubles and min &lt;=
        /// As Left &lt;= max, both ends inclusive; an empty or non-numeric box gives false.
        /// Example: with a range of 9.5 to 10.5, an As Left of 10.5 gives true, and 10.6 or "abc"
        /// gives false.
        /// </summary>
        public bool IsPassedCalibration
        {
            get
            {
                double asLeft;
                var isDouble = double.TryParse(tbxAsLeft.Text, out asLeft);
                if (!isDouble) return false;
                double stdMin, stdMax;
                if (!double.TryParse(tbxStandardMin.Text, out stdMin) || !double.TryParse(tbxStandardMax.Text, out stdMax)) return false;
                return asLeft <= stdMax && asLeft >= stdMin;
            }
        }

        public CalibrationContent()
        {
            InitializeComponent();
            new TabOrderManager(this).SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);
            // The radios have AutoCheck off, so Fail stays checked until tbxAsLeft_TextChanged
            // sets them from IsPassedCalibration.
            rbnFail.Checked = true;
        }

        public CalibrationContent(WorkOrder workOrder) : this()
        {
            _workOrder = workOrder;
        }

        private void CalibrationContent_Load(object sender, EventArgs e)
        {
            BindMe();
        }

        private void cbxCalibrationSpec_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only for user choices, so code that sets
            // SelectedValue calls UpdateDisplay itself.
            UpdateDisplay();
        }

        private void tbxAsLeft_TextChanged(object sender, EventArgs e)
        {
            // Keeps the two radios opposite; an As Left outside the range, or any box that won't
            // parse, checks Fail.
            rbnPass.Checked = IsPassedCalibration;
            rbnFail.Checked = !rbnPass.Checked;
        }

        // INTERFACES /////////////////////////////////////////////////////////////////////////////////////////////////
        public void EnableControlsAccordingToDisplayMode(TaskDialog.DisplayMode displayAs)
        {
            _displayAs = displayAs;

            // CreatingNew enables only the spec combo, Performing enables only the readings and
            // radios, and ReadOnly disables everything; any other mode leaves the controls as they
            // are.
            if (displayAs == TaskDialog.DisplayMode.CreatingNew)
            {
                cbxCalibrationSpec.Enabled = true;
                tbxStandardMin.Enabled = false;
                tbxStandardMax.Enabled = false;
                tbxUnit.Enabled = false;
                tbxAsFound.Enabled = false;
                tbxAsLeft.Enabled = false;
                rbnPass.Enabled = false;
                rbnFail.Enabled = false;
            }
            else if (displayAs == TaskDialog.DisplayMode.Performing)
            {
                cbxCalibrationSpec.Enabled = false;
                tbxStandardMin.Enabled = false;
                tbxStandardMax.Enabled = false;
                tbxUnit.Enabled = false;
                tbxAsFound.Enabled = true;
                tbxAsLeft.Enabled = true;
                rbnPass.Enabled = true;
                rbnFail.Enabled = true;
            }
            else if (displayAs == TaskDialog.DisplayMode.ReadOnly)
            {
                cbxCalibrationSpec.Enabled = false;
                tbxStandardMin.Enabled = false;
                tbxStandardMax.Enabled = false;
                tbxUnit.Enabled = false;
                tbxAsFound.Enabled = false;
                tbxAsLeft.Enabled = false;
                rbnPass.Enabled = false;
                rbnFail.Enabled = false;
            }
        }

        public void LoadTask(GARMEVIO.Enterprise.Models.DataSets.Views.dsWorkOrdersTasksView.WorkOrdersTasksViewRow task)
        {
            // The task's spec is selected so the range matches it; if the list is not bound yet,
            // BindMe selects it.
            _taskSpecId = task.IscalibrationSpecIdNull() ? (Guid?)null : task.calibrationSpecId;
            if (_calibrationSpecs != null && _taskSpecId.HasValue)
            {
                cbxCalibrationSpec.SelectedValue = _taskSpecId.Value;
                UpdateDisplay();
            }
        }

        public void Populate(ref GARMEVIO.Enterprise.Models.DataSets.Views.dsWorkOrdersTasksView.WorkOrdersTasksViewRow row)
        {
            // The cast needs a selected spec, and Validate in CreatingNew mode is the check for a
            // selection, so Validate should run first.
            row.calibrationSpecId = (Guid)cbxCalibrationSpec.SelectedValue;
            // A fresh id is generated on every call.
            row.calibrationTaskId = Guid.NewGuid();
            row.taskType = "Calibration";
            row.description = cbxCalibrationSpec.Text;
        }

        public void Populate(ref GARMEVIO.Enterprise.Models.DataSets.Views.dsWorkOrdersTasksPerformedView.WorkOrdersTasksPerformedViewRow row, Guid taskId)
        {
            // double.Parse throws on empty or non-numeric text; Validate in Performing mode checks
            // both boxes with IsDouble.
            row.calibrationAsFound = double.Parse(tbxAsFound.Text);
            row.calibrationAsLeft = double.Parse(tbxAsLeft.Text);
            row.calibrationIsPassedCalibration = IsPassedCalibration;
            row.calibrationTaskId = taskId;
            row.calibrationTaskPerformedId = Guid.NewGuid();
            row.taskType = "Calibration";
        }
        // INTERFACES /////////////////////////////////////////////////////////////////////////////////////////////////

        private void UpdateDisplay()
        {
            // With no selection (index -1, for example before binding or on an empty list), the
            // range and unit are cleared.
            if (cbxCalibrationSpec.SelectedIndex < 0)
            {
                tbxStandardMin.Text = "";
                tbxStandardMax.Text = "";
                tbxUnit.Text = "";
            }
            else
            {
                // Finds the spec by primary key in the table BindMe loaded; IsPassedCalibration
                // later parses the stdMin and stdMax text written here.
                var row =
                    _calibrationSpecs.DataTable.FindBycalibrationSpecId((Guid)cbxCalibrationSpec.SelectedValue);

                tbxStandardMin.Text = row.stdMin.ToString();
                tbxStandardMax.Text = row.stdMax.ToString();
                tbxUnit.Text = row.unit;
            }
        }

        public void Validate(Validator validator)
        {
            // Only the fields that are editable in the current mode are checked; ReadOnly checks
            // nothing.
            if (_displayAs == TaskDialog.DisplayMode.CreatingNew)
            {
                validator.IsValueSelected(lblCalibration, cbxCalibrationSpec);
            }
            else if (_displayAs == TaskDialog.DisplayMode.Performing)
            {
                validator.IsDouble(tbxAsFound);
                validator.IsDouble(tbxAsLeft);
            }
        }

        private void BindMe()
        {
            _calibrationSpecs = new CalibrationSpecs();
            // The work order must hold at least one WorkOrdersView row, because the first row's
            // masterId selects the specs.
            _calibrationSpecs.GetByMasterId(_workOrder.WorkOrdersView[0].masterId);
            cbxCalibrationSpec.DataSource = _calibrationSpecs.DataTable;
            cbxCalibrationSpec.DisplayMember = _calibrationSpecs.DataTable.descriptionColumn.ToString();
            cbxCalibrationSpec.ValueMember = _calibrationSpecs.DataTable.calibrationSpecIdColumn.ToString();
            // The id is assigned after ValueMember is set, because SelectedValue is matched
            // against that column.
            if (_taskSpecId.HasValue) cbxCalibrationSpec.SelectedValue = _taskSpecId.Value;
            UpdateDisplay();
        }
    }
}
