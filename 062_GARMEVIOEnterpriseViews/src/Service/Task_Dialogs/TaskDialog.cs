/*
 * Shows a work order task in one of four modes and writes the result back to the work order model
 * on OK. The first constructor fills the type list, shows Service content and locks controls by
 * mode. The task-number constructor then selects the stored type, which rebuilds the content
 * through the selection handler, and only after that loads the task into the new content. On OK,
 * the shared fields are checked first and then the content's own fields. Nothing is written unless
 * every check passes. Depending on the mode, OK then appends a new task row, updates the loaded
 * row in place, or adds a performed row and upserts its charge.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Service;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Service.Task_Dialogs
{
    /// <summary>
    /// Creates, edits, performs or shows one task of a work order. The part that depends on the
    /// task type (service, inspection or calibration) is an ITaskDialogContent. OK writes the task,
    /// or the performed task and its labor charge, into the work order model.
    /// </summary>
    public partial class TaskDialog : Form
    {
        /// <summary>
        /// Decides which boxes can be edited and what OK writes. ReadOnly disables OK, so nothing
        /// is ever written in that mode.
        /// </summary>
        public enum DisplayMode
        {
            CreatingNew,
            EditExisting,
            Performing,
            ReadOnly
        }

        private readonly DisplayMode _displayAs;
        private readonly WorkOrder _workOrder;
        private readonly dsWorkOrdersTasksView.WorkOrdersTasksViewRow _task;
        private readonly Validator _validator;
        /// <summary>
        /// Replaced on every ShowContent call, so it always refers to the control currently shown
        /// in pnlContent.
        /// </summary>
        private ITaskDialogContent _content;

        public TaskDialog(DisplayMode displayAs, WorkOrder workOrder)
        {
            InitializeComponent();
            _displayAs = displayAs;
            _workOrder = workOrder;
            _validator = new Validator(errorProvider);

            cbxTaskType.Items.AddRange(new object[] { TaskType.Service, TaskType.Inspection, TaskType.Calibration });
            cbxTaskType.SelectedItem = TaskType.Service;
            // The handler is attached after Service is selected, so that first selection raises
            // nothing, and ShowContent is called directly on the next line instead.
            cbxTaskType.SelectedIndexChanged += (s, e) => ShowContent((TaskType)cbxTaskType.SelectedItem);
            ShowContent(TaskType.Service);
            ApplyDisplayMode();
        }

        public TaskDialog(DisplayMode displayAs, WorkOrder workOrder, int taskNumber)
            : this(displayAs, workOrder)
        {
            // _task is assigned after the chained constructor has run, so the first ShowContent
            // call ran while _task was still null.
            _task = workOrder.FindTaskBySequenceNumber(taskNumber);
            // Enum.Parse matches the stored text to a TaskType name, for example "Inspection"
            // gives TaskType.Inspection, and it throws if no name matches.
            var type = (TaskType)Enum.Parse(typeof(TaskType), _task.taskType);
            // Choosing the type shows its content (see the SelectedIndexChanged handler).
            cbxTaskType.SelectedItem = type;
            tbxDescription.Text = _task.IsdescriptionNull() ? string.Empty : _task.description;
            tbxEstimatedHours.Text = _task.IsestimatedHoursNull() ? string.Empty : _task.estimatedHours.ToString();
            // This must follow the selection, because a changed selection replaces _content. For a
            // Service task the selection does not change, so the content created in the first
            // constructor receives the task.
            _content.LoadTask(_task);
        }

        private void ShowContent(TaskType type)
        {
            pnlContent.Controls.Clear();
            Control content;
            switch (type)
            {
                case TaskType.Calibration:
                    content = new CalibrationContent(_workOrder);
                    break;
                case TaskType.Inspection:
                    content = new InspectionContent();
                    break;
                default:
                    content = new ServiceContent(_workOrder);
                    break;
            }
            content.Dock = DockStyle.Fill;
            pnlContent.Controls.Add(content);
            // The cast requires every content control to implement ITaskDialogContent; otherwise
            // an InvalidCastException is thrown.
            _content = (ITaskDialogContent)content;
            _content.EnableControlsAccordingToDisplayMode(_displayAs);
        }

        /// <summary>
        /// The type is chosen only for a new task; the actual hours and notes are entered only
        /// when the task is performed.
        /// </summary>
        private void ApplyDisplayMode()
        {
            // For example, in Performing mode the type is locked, description and estimated hours
            // are read-only, and actual hours and notes are enabled.
            var editingTask = _displayAs == DisplayMode.CreatingNew || _displayAs == DisplayMode.EditExisting;
            cbxTaskType.Enabled = _displayAs == DisplayMode.CreatingNew;
            tbxDescription.ReadOnly = !editingTask;
            tbxEstimatedHours.ReadOnly = !editingTask;
            tbxActualHours.Enabled = _displayAs == DisplayMode.Performing;
            tbxNotes.Enabled = _displayAs == DisplayMode.Performing;
            btnOk.Enabled = _displayAs != DisplayMode.ReadOnly;
            Text = _displayAs == DisplayMode.Performing ? "Perform Task" : _displayAs == DisplayMode.CreatingNew ? "Add Task" : "Task";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            _validator.Reset();
            if (_displayAs == DisplayMode.CreatingNew || _displayAs == DisplayMode.EditExisting)
            {
                _validator.IsString(tbxDescription);
                // Estimated hours are optional: a blank box skips the check, and FillTask then
                // stores null.
                if (tbxEstimatedHours.Text.Trim().Length > 0)
                    _validator.IsInt(tbxEstimatedHours);
            }
            if (_displayAs == DisplayMode.Performing)
                _validator.IsDouble(tbxActualHours);
            _content.Validate(_validator);
            // On any failed check the dialog stays open with the errors shown, and no row is
            // touched.
            if (!_validator.AllTestsPassed)
                return;

            switch (_displayAs)
            {
                case DisplayMode.CreatingNew:
                    AddTask();
                    break;
                case DisplayMode.EditExisting:
                    // A readonly field cannot be passed by ref outside a constructor, so the row
                    // is copied to a local first.
                    var task = _task;
                    FillTask(task);
                    _content.Populate(ref task);
                    break;
                case DisplayMode.Performing:
                    PerformTask();
                    break;
            }

            // Set only after the write succeeds; setting it closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }

        private void AddTask()
        {
            var row = _workOrder.TasksView.NewWorkOrdersTasksViewRow();
            // The next number is the highest existing number plus one, not the count plus one, so
            // gaps remain: tasks 1, 2 and 5 give 6. An empty list gives 1.
            row.sequenceNumber = _workOrder.TasksView.Count == 0 ? 1 : _workOrder.TasksView.Max(t => t.sequenceNumber) + 1;
            row.isDone = false;
            row.createdBy = TWUser.Instance.Description;
            row.createdById = TWUser.Instance.EntityId;
            row.createdOn = DateTime.Now;
            FillTask(row);
            _content.Populate(ref row);
            // The row is added to the table only after the shared and type-specific fields are
            // filled.
            _workOrder.TasksView.AddWorkOrdersTasksViewRow(row);
        }

        /// <summary>
        /// Shared by new and edited rows. The modified stamp is refreshed on every save.
        /// </summary>
        private void FillTask(dsWorkOrdersTasksView.WorkOrdersTasksViewRow row)
        {
            row.description = tbxDescription.Text.Trim();
            if (tbxEstimatedHours.Text.Trim().Length > 0)
                row.estimatedHours = int.Parse(tbxEstimatedHours.Text);
            else
                row.SetestimatedHoursNull();
            row.modifiedBy = TWUser.Instance.Description;
            row.modifiedById = TWUser.Instance.EntityId;
            row.modifiedOn = DateTime.Now;
        }

        /// <summary>
        /// Adds the performed task to the history and books its labor as a charge.
        /// </summary>
        private void PerformTask()
        {
            var performed = _workOrder.TasksPerformedView.NewWorkOrdersTasksPerformedViewRow();
            performed.sequenceNumber = _task.sequenceNumber;
            performed.description = _task.IsdescriptionNull() ? string.Empty : _task.description;
            // Already checked by IsDouble, for example "1.5" becomes 1.5.
            performed.actualHours = double.Parse(tbxActualHours.Text);
            performed.notes = tbxNotes.Text;
            performed.completedOn = DateTime.Now;
            performed.performedById = TWUser.Instance.EntityId;
            performed.createdBy = TWUser.Instance.Description;
            performed.createdById = TWUser.Instance.EntityId;
            performed.createdOn = DateTime.Now;
            performed.modifiedBy = TWUser.Instance.Description;
            performed.modifiedById = TWUser.Instance.EntityId;
            performed.modifiedOn = DateTime.Now;
            // The content receives the id column that matches the source task's type.
            _content.Populate(ref performed, TaskId(_task));
            _workOrder.TasksPerformedView.AddWorkOrdersTasksPerformedViewRow(performed);
            // The charge is upserted only after the performed row is in its table.
            _workOrder.UpsertCharge(performed);
        }

        private static Guid TaskId(dsWorkOrdersTasksView.WorkOrdersTasksViewRow task)
        {
            // Any taskType text other than "Calibration" or "Inspection" falls back to
            // serviceTaskId.
            switch (task.taskType)
            {
                case "Calibration": return task.calibrationTaskId;
                case "Inspection": return task.inspectionTaskId;
                default: return task.serviceTaskId;
            }
        }
    }
}
