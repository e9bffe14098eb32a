/*
 * Edits one inspection task in the task dialog: a free-text pass/fail value when the task is
 * created, and a Pass or Fail choice when it is performed. The host sets the mode, calls Validate,
 * then the matching Populate overload to fill a grid row.
 */
using System;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business.Service;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Service.Task_Dialogs
{
    // This user control provides the way to edit an existing
    // inspection task or create a new one.
    public partial class InspectionContent : UserControl, ITaskDialogContent
    {
        private TaskDialog.DisplayMode _displayAs;

        public InspectionContent()
        {
            InitializeComponent();
            new TabOrderManager(this).SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);
        }

        // INTERFACES /////////////////////////////////////////////////////////////////////////////////////////////////
        public void EnableControlsAccordingToDisplayMode(TaskDialog.DisplayMode displayAs)
        {
            _displayAs = displayAs;

            // Creating enables only the value text, Performing enables only the radios, and
            // ReadOnly disables all three; any other mode changes nothing.
            if (displayAs == TaskDialog.DisplayMode.CreatingNew)
            {
                tbxPassFailValue.Enabled = true;
                rbnPass.Enabled = false;
                rbnFail.Enabled = false;
            }
            else if (displayAs == TaskDialog.DisplayMode.Performing)
            {
                tbxPassFailValue.Enabled = false;
                rbnPass.Enabled = true;
                rbnFail.Enabled = true;
            }
            else if (displayAs == TaskDialog.DisplayMode.ReadOnly)
            {
                tbxPassFailValue.Enabled = false;
                rbnPass.Enabled = false;
                rbnFail.Enabled = false;
            }
        }

        public void LoadTask(dsWorkOrdersTasksView.WorkOrdersTasksViewRow task)
        {
            // A null column is shown as an empty box, because reading a null typed-dataset column
            // throws.
            if (!task.IsinspectionPassFailValueNull())
            {
                tbxPassFailValue.Text = task.inspectionPassFailValue;
            }
            else
            {
                tbxPassFailValue.Text = null;
            }
        }

        public void Populate(ref dsWorkOrdersTasksView.WorkOrdersTasksViewRow row)
        {
            row.inspectionPassFailValue = tbxPassFailValue.Text;
            // A new task id is generated on each call.
            row.inspectionTaskId = Guid.NewGuid();
            row.taskType = "Inspection";
        }

        public void Populate(ref dsWorkOrdersTasksPerformedView.WorkOrdersTasksPerformedViewRow row, Guid taskId)
        {
            // Neither radio is checked at first, so Validate in Performing mode passes both to
            // IsAnyChecked; an unchecked Pass is stored as a failed inspection.
            row.inspectionIsPassedInspection = rbnPass.Checked;
            row.inspectionTaskId = taskId;
            row.inspectionTaskPerformedId = Guid.NewGuid();
            row.taskType = "Inspection";
        }

        public void Validate(Validator validator)
        {
            // ReadOnly and any other mode check nothing.
            if (_displayAs == TaskDialog.DisplayMode.CreatingNew)
            {
                validator.IsString(tbxPassFailValue);
            }
            else if (_displayAs == TaskDialog.DisplayMode.Performing)
            {
                validator.IsAnyChecked(lblPassFail, rbnPass, rbnFail);
            }
        }
        // INTERFACES /////////////////////////////////////////////////////////////////////////////////////////////////
    }
}
