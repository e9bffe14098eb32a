using System;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business.Service;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Views.Service.Task_Dialogs
{
    /// <summary>
    /// This user control provides the way to edit an existing
    /// service task or create a new one.
    /// </summary>
    public partial class ServiceContent : UserControl, ITaskDialogContent
    {
        /// <summary>
        /// The control has no inputs, so a zero size keeps it from taking up space in the dialog.
        /// </summary>
        public ServiceContent()
        {
            InitializeComponent();
            Size = new Size(0, 0);
        }

        public ServiceContent(WorkOrder workOrder) : this()
        {
        }

        // INTERFACES /////////////////////////////////////////////////////////////////////////////////////////////////
        public void EnableControlsAccordingToDisplayMode(TaskDialog.DisplayMode displayAs)
        {
            // No controls to diable or change...
        }

        public void LoadTask(dsWorkOrdersTasksView.WorkOrdersTasksViewRow task)
        {
            // No controls to load...
        }

        /// <summary>
        /// Each call makes a new serviceTaskId; only identifiers and the type are stored.
        /// </summary>
        public void Populate(ref dsWorkOrdersTasksView.WorkOrdersTasksViewRow row)
        {
            // No custom controls to add to the grid row...
            row.serviceTaskId = Guid.NewGuid();
            row.taskType = "Service";
        }

        /// <summary>
        /// The performed row points to the task passed in and gets its own new performed id.
        /// </summary>
        public void Populate(ref dsWorkOrdersTasksPerformedView.WorkOrdersTasksPerformedViewRow row, Guid taskId)
        {
            // No custom controls to add to the performed grid row...
            row.serviceTaskId = taskId;
            row.serviceTaskPerformedId = Guid.NewGuid();
            row.taskType = "Service";
        }

        public void Validate(Validator validator)
        {
            // No validation required...
        }
        // INTERFACES /////////////////////////////////////////////////////////////////////////////////////////////////
    }
}
